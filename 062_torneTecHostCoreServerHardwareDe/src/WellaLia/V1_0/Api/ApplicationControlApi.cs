#pragma warning disable CS1591

using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Microsoft.Extensions.Logging;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed class ApplicationControlApi : IApplicationControlApi
    {
        /// <summary>
        /// Set once in the constructor and shared with every response object this client creates.
        /// </summary>
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// Provides an <see cref="ILoggerFactory"/> instance.
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger instance.
        /// </summary>
        public ILogger<ApplicationControlApi> Logger { get; }

        /// <summary>
        /// The <see cref="System.Net.Http.HttpClient"/> instance.
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// Provides a collection of events for all of the APIs.
        /// </summary>
        public ApplicationControlApiEvents Events { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationControlApi"/> class using Dependency Injection.
        /// </summary>
        /// <param name="logger">An instance of <see cref="ILogger"/>.</param>
        /// <param name="loggerFactory">An instance of <see cref="ILoggerFactory"/>.</param>
        /// <param name="httpClient">An instance of <see cref="System.Net.Http.HttpClient"/>.</param>
        /// <param name="jsonSerializerOptionsProvider">An instance of <see cref="JsonSerializerOptionsProvider"/>.</param>
        /// <param name="applicationControlApiEvents">Events for use with the <see cref="IApplicationControlApi"/>.</param>
        public ApplicationControlApi(ILogger<ApplicationControlApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, ApplicationControlApiEvents applicationControlApiEvents)
        {
            // Every request and every response object uses the same options instance, so
            // serializing requests and deserializing responses always agree.
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            // The logger is created from the factory, the same factory that creates each response
            // object's logger.
            Logger = LoggerFactory.CreateLogger<ApplicationControlApi>();
            HttpClient = httpClient;
            Events = applicationControlApiEvents;
        }

        private void ValidateExecuteOperation(Model.ApplicationOperation applicationOperation, string xClientName, string xDate, string xSignature, string xTag, string userAgent)
        {
            // All six arguments are required. Each is checked for null only, so empty strings pass
            // and are sent as they are.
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

        private void AfterExecuteOperationDefaultImplementation(IExecuteOperationApiResponse apiResponseLocalVar, Model.ApplicationOperation applicationOperation, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent)
        {
            // The first value is the round-trip time in seconds, for example 0.25 for a 250 ms
            // request.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        private void OnErrorExecuteOperationDefaultImplementation(Exception exception, string pathFormat, string path, Model.ApplicationOperation applicationOperation, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Execute an operation on Application level The result of a operation can be requested with the GET status endpoint. This is possible as long as the operation is not overwritten by subsequent calls. The first time the POST method is used for an operation, the status of the Application operation is &#39;releasing&#39; The HTTP response status code is &#39;201 Created&#39; Later on the POST method is used for an operation with the same operation ID but with different parameters, the status of the previous operation is overwritten and reset, the old operation result is no longer available. The status of an operation that has just been started is always &#39;pending&#39; or &#39;releasing&#39;. The status of a operation can be &#39;accepted&#39;, &#39;rejected&#39;
        /// ReadyForStarting releasing InProgress pending Finalizing Completed Aborted Erroneous. The HTTP response is  &#39;201 Created&#39;
        /// for status &#39;pending&#39;, &#39;409 Conflict&#39; for status &#39;releasing&#39; or &#39;InProgress&#39;. The GET method for a operation that has not been started yet 400 BadRequest.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="applicationOperation"></param>
        /// <param name="handle"></param>
        /// <param name="xClientName"></param>
        /// <param name="xDate"></param>
        /// <param name="xSignature"></param>
        /// <param name="xTag"></param>
        /// <param name="userAgent"></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task of IExecuteOperationApiResponse</returns>
        public async System.Threading.Tasks.Task<IExecuteOperationApiResponse> ExecuteOperationOrDefaultAsync(Model.ApplicationOperation applicationOperation, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                // Any exception, including cancellation and argument validation, turns into a null
                // result. The inner call has already logged it and raised the error event, so
                // callers must check for null instead of catching.
                return await ExecuteOperationAsync(applicationOperation, handle, xClientName, xDate, xSignature, xTag, userAgent,  cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Execute an operation on Application level The result of a operation can be requested with the GET status endpoint. This is possible as long as the operation is not overwritten by subsequent calls. The first time the POST method is used for an operation, the status of the Application operation is &#39;releasing&#39; The HTTP response status code is &#39;201 Created&#39; Later on the POST method is used for an operation with the same operation ID but with different parameters, the status of the previous operation is overwritten and reset, the old operation result is no longer available. The status of an operation that has just been started is always &#39;pending&#39; or &#39;releasing&#39;. The status of a operation can be &#39;accepted&#39;, &#39;rejected&#39;
        /// ReadyForStarting releasing InProgress pending Finalizing Completed Aborted Erroneous. The HTTP response is  &#39;201 Created&#39;
        /// for status &#39;pending&#39;, &#39;409 Conflict&#39; for status &#39;releasing&#39; or &#39;InProgress&#39;. The GET method for a operation that has not been started yet 400 BadRequest.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="applicationOperation"></param>
        /// <param name="handle"></param>
        /// <param name="xClientName"></param>
        /// <param name="xDate"></param>
        /// <param name="xSignature"></param>
        /// <param name="xTag"></param>
        /// <param name="userAgent"></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task of IExecuteOperationApiResponse</returns>
        public async System.Threading.Tasks.Task<IExecuteOperationApiResponse> ExecuteOperationAsync(Model.ApplicationOperation applicationOperation, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // Created before the try so the catch block can still read whatever path was built.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                // Validation runs inside the try, so a null argument is logged and raised through
                // the error event before the ArgumentNullException reaches the caller.
                ValidateExecuteOperation(applicationOperation, xClientName, xDate, xSignature, xTag, userAgent);

                // The request message is disposed when the block ends, which also disposes the
                // body content, including a caller-supplied stream.
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {

                    // The scheme, host and port come from HttpClient.BaseAddress, while the path
                    // is always the absolute one below. Any path part of BaseAddress is therefore
                    // not used. A null BaseAddress fails here and goes through the error path.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/api/application/v1.0/applications/{handle}/operations";
                    // UriBuilder escapes the braces of the path template, so the placeholder must
                    // be matched in its escaped form "%7Bhandle%7D". For handle 42 the path
                    // becomes "/api/application/v1.0/applications/42/operations". If the search
                    // text were "{handle}", nothing would match and the literal placeholder would
                    // be sent.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", System.Uri.EscapeDataString(handle.ToString()));
                    // These values go out through Headers.Add, which validates header format. An
                    // invalid value throws and ends up in the error path.
                    httpRequestMessageLocalVar.Headers.Add("X-Client-Name", ClientUtils.ParameterToString(xClientName)); // header parameter
                    httpRequestMessageLocalVar.Headers.Add("X-Date", ClientUtils.ParameterToString(xDate)); // header parameter
                    httpRequestMessageLocalVar.Headers.Add("X-Signature", ClientUtils.ParameterToString(xSignature)); // header parameter
                    httpRequestMessageLocalVar.Headers.Add("X-Tag", ClientUtils.ParameterToString(xTag)); // header parameter
                    // User-Agent is set per request here, in addition to any default headers on
                    // the shared HttpClient.
                    httpRequestMessageLocalVar.Headers.Add("User-Agent", ClientUtils.ParameterToString(userAgent)); // header parameter
                    // A body that is already a Stream is passed through unchanged as
                    // StreamContent. Any other body is serialized to JSON with the shared
                    // serializer options. StringContent starts out with a text/plain content type,
                    // which the step below replaces.
                    httpRequestMessageLocalVar.Content = (applicationOperation as object) is Stream s ? new StreamContent(s) : new StringContent(JsonSerializer.Serialize(applicationOperation, _jsonSerializerOptions));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string contentTypeLocalVar = ClientUtils.SelectHeaderContentType(new string[] { "application/json" });
                    // The content type is only set when there is a body to carry it. The selected
                    // value overrides the default that StringContent sets.
                    if (contentTypeLocalVar != null && httpRequestMessageLocalVar.Content != null)
                    {
                        httpRequestMessageLocalVar.Content.Headers.ContentType = new MediaTypeHeaderValue(contentTypeLocalVar);
                    }

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // POST to the operations collection. Repeating it with the same operation ID
                    // overwrites the earlier operation's status.
                    httpRequestMessageLocalVar.Method = new HttpMethod("POST");

                    // The timestamp is taken in UTC immediately before sending. The logged
                    // duration is DownloadedAt minus this value, so it covers both the send and
                    // the body read.
                    System.DateTime requestedAtLocalVar = DateTime.UtcNow;
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The whole body is read into a string while the response is still open.
                        // The response object keeps this raw text, so Created() and Default() can
                        // still deserialize after the response message has been disposed.
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The path passed here is the template without the "/api/application/v1.0"
                        // prefix. It is what the response reports as Path, and the logs show it.
                        ExecuteOperationApiResponse apiResponseLocalVar = new ExecuteOperationApiResponse(LoggerFactory.CreateLogger<ExecuteOperationApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}/operations", requestedAtLocalVar, _jsonSerializerOptions);

                        // The order is logging first, then the response event, then the return.
                        // Subscribers therefore see the response only after it has been logged.
                        AfterExecuteOperationDefaultImplementation(apiResponseLocalVar, applicationOperation, handle, xClientName, xDate, xSignature, xTag, userAgent);

                        // Response subscribers run on the calling flow before the response is
                        // returned. An exception they throw goes to the catch below and is logged
                        // as a send error.
                        Events.ExecuteOnExecuteOperation(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // uriBuilderLocalVar is declared outside the try so its Path can be reported here.
                // If the failure happened before the path was assigned, the builder's default path
                // is reported instead.
                OnErrorExecuteOperationDefaultImplementation(e, "/applications/{handle}/operations", uriBuilderLocalVar.Path, applicationOperation, handle, xClientName, xDate, xSignature, xTag, userAgent);
                Events.ExecuteOnErrorExecuteOperation(e);
                // A bare throw rethrows the exception with its original stack, after the logging
                // and the error event have both run.
                throw;
            }
        }

        /// <summary>
        /// The implementation of <see cref="IExecuteOperationApiResponse"/>
        /// </summary>
        public class ExecuteOperationApiResponse : ApiResponse, IExecuteOperationApiResponse
        {
            /// <summary>
            /// The logger instance
            /// </summary>
            public ILogger<ApplicationControlApi.ExecuteOperationApiResponse> Logger { get; }

            #region IExecuteOperationApiResponse
            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.Created"/>
            /// </summary>
            public bool IsCreated => System.Net.HttpStatusCode.Created == StatusCode;

            /// <summary>
            /// Returns the data if <see cref="IsCreated" /> is true
            /// </summary>
            public ApplicationOperationResponse Created() => IsCreated ? JsonSerializer.Deserialize<ApplicationOperationResponse>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Tries to return the data if <see cref="IsCreated" /> is true
            /// </summary>
            /// <returns>Returns true if the response type is <see cref="ApplicationOperationResponse"/></returns>
            public bool TryCreated(out ApplicationOperationResponse result)
            {
                // The result is reset first so that a failed or skipped deserialization leaves
                // null. The return value then reports false.
                result = null;
                try
                {
                    result = Created();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.Created);
                }
                // False means one of three things: the status was not 201, the body failed to
                // deserialize (already logged), or the body was the JSON literal null.
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is not <see cref="HttpStatusCode.Created"/>
            /// </summary>
            public bool IsDefault => !IsCreated;

            /// <summary>
            /// Returns the data if <see cref="IsDefault" /> is true
            /// </summary>
            public ErrorResponse Default() => IsDefault ? JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Tries to return the data if <see cref="IsDefault" /> is true
            /// </summary>
            /// <returns>Returns true if the response type is <see cref="ErrorResponse"/></returns>
            public bool TryDefault(out ErrorResponse result)
            {
                result = null;
                try
                {
                    result = Default();
                }
                catch (Exception e)
                {
                    // new HttpStatusCode() is the zero value. It is logged because the default
                    // branch covers every status other than the success one.
                    OnDeserializationErrorDefaultImplementation(e, new HttpStatusCode());
                }
                // False when the status was the success one, when deserialization failed, or when
                // the body was the JSON literal null.
                return result != null;
            }
            #endregion IExecuteOperationApiResponse

            /// <summary>
            /// Constructs the response
            /// </summary>
            /// <param name="logger">An instance of the <see cref="ILogger"/></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ExecuteOperationApiResponse(ILogger<ApplicationControlApi.ExecuteOperationApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // The doubled braces put a literal "{code}" into the message template, and the
                // logger fills it from httpStatusCode.
                Logger.LogError(exception, $"An error occurred while deserializing the {{code}} response.", httpStatusCode);
            }
        }


        private void ValidateGetOperationSequence(Option<string> operation)
        {
            // An unset Option is allowed and simply leaves out the query parameter. Only an Option
            // that is set but holds null is rejected.
            if (operation.IsSet && operation.Value == null)
                throw new ArgumentNullException(nameof(operation));
        }

        private void AfterGetOperationSequenceDefaultImplementation(IGetOperationSequenceApiResponse apiResponseLocalVar, long handle, Option<string> operation)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        private void OnErrorGetOperationSequenceDefaultImplementation(Exception exception, string pathFormat, string path, long handle, Option<string> operation)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Get information about the supported IODeviceAccess functions accessible via Application level.  Application level includes all operations to start and stop these functions and get the measured signals by interacting with an IODeviceControl resource.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="handle"></param>
        /// <param name="operation"></param> (optional)
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task of IGetOperationSequenceApiResponse</returns>
        public async System.Threading.Tasks.Task<IGetOperationSequenceApiResponse> GetOperationSequenceOrDefaultAsync(long handle, Option<string> operation = default, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                // Every failure, cancellation included, yields null here. Logging and the error
                // event already happened inside GetOperationSequenceAsync.
                return await GetOperationSequenceAsync(handle, operation, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Get information about the supported IODeviceAccess functions accessible via Application level.  Application level includes all operations to start and stop these functions and get the measured signals by interacting with an IODeviceControl resource.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="handle"></param>
        /// <param name="operation"></param> (optional)
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task of IGetOperationSequenceApiResponse</returns>
        public async System.Threading.Tasks.Task<IGetOperationSequenceApiResponse> GetOperationSequenceAsync(long handle, Option<string> operation = default, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // Created before the try so the catch block can still read whatever path was built.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                ValidateGetOperationSequence(operation);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {

                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/api/application/v1.0/applications/{handle}/sequence";
                    // The path template's braces are already escaped by UriBuilder, so
                    // "%7Bhandle%7D" is what gets replaced. For handle 7 the path becomes
                    // "/api/application/v1.0/applications/7/sequence".
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", System.Uri.EscapeDataString(handle.ToString()));

                    // ParseQueryString on an empty string gives a collection whose ToString
                    // URL-encodes its values. When operation is unset it stays empty and the
                    // request carries no query string.
                    NameValueCollection parseQueryStringLocalVar = HttpUtility.ParseQueryString(string.Empty);
                    if (operation.IsSet)
                        parseQueryStringLocalVar["operation"] = ClientUtils.ParameterToString(operation.Value);

                    // For operation "start" the query becomes "operation=start". Characters such
                    // as spaces are encoded by the collection's ToString.
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // No body is attached to this GET, so no Content-Type is selected.
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    System.DateTime requestedAtLocalVar = DateTime.UtcNow;
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The path is kept as the unexpanded template, so every log line for this
                        // endpoint groups together whatever the handle.
                        GetOperationSequenceApiResponse apiResponseLocalVar = new GetOperationSequenceApiResponse(LoggerFactory.CreateLogger<GetOperationSequenceApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}/sequence", requestedAtLocalVar, _jsonSerializerOptions);

                        AfterGetOperationSequenceDefaultImplementation(apiResponseLocalVar, handle, operation);

                        // Subscribers run before the return. An exception they throw is handled by
                        // the catch below.
                        Events.ExecuteOnGetOperationSequence(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // Reports the template together with the path built so far, then raises the error
                // event before rethrowing.
                OnErrorGetOperationSequenceDefaultImplementation(e, "/applications/{handle}/sequence", uriBuilderLocalVar.Path, handle, operation);
                Events.ExecuteOnErrorGetOperationSequence(e);
                throw;
            }
        }

        /// <summary>
        /// The implementation of <see cref="IGetOperationSequenceApiResponse"/>
        /// </summary>
        public class GetOperationSequenceApiResponse : ApiResponse, IGetOperationSequenceApiResponse
        {
            /// <summary>
            /// The logger instance
            /// </summary>
            public ILogger<ApplicationControlApi.GetOperationSequenceApiResponse> Logger { get; }

            #region IGetOperationSequenceApiResponse
            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.OK"/>
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the data if <see cref="IsOk" /> is true
            /// </summary>
            public GetSequences Ok() => IsOk ? JsonSerializer.Deserialize<GetSequences>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Tries to return the data if <see cref="IsOk" /> is true
            /// </summary>
            /// <returns>Returns true if the response type is <see cref="GetSequences"/></returns>
            public bool TryOk(out GetSequences result)
            {
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
                }
                // False for a non-200 status, a deserialization failure (already logged), or a
                // JSON null body.
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is not <see cref="HttpStatusCode.OK"/>
            /// </summary>
            public bool IsDefault => !IsOk;

            /// <summary>
            /// Returns the data if <see cref="IsDefault" /> is true
            /// </summary>
            public ErrorResponse Default() => IsDefault ? JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Tries to return the data if <see cref="IsDefault" /> is true
            /// </summary>
            /// <returns>Returns true if the response type is <see cref="ErrorResponse"/></returns>
            public bool TryDefault(out ErrorResponse result)
            {
                result = null;
                try
                {
                    result = Default();
                }
                catch (Exception e)
                {
                    // The zero HttpStatusCode stands for the catch-all default branch in the log.
                    OnDeserializationErrorDefaultImplementation(e, new HttpStatusCode());
                }
                return result != null;
            }
            #endregion IGetOperationSequenceApiResponse

            /// <summary>
            /// Constructs the response
            /// </summary>
            /// <param name="logger">An instance of the <see cref="ILogger"/></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public GetOperationSequenceApiResponse(ILogger<ApplicationControlApi.GetOperationSequenceApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, $"An error occurred while deserializing the {{code}} response.", httpStatusCode);
            }
        }


        private void AfterGetOperationStatusDefaultImplementation(IGetOperationStatusApiResponse apiResponseLocalVar, int opId, long handle)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        private void OnErrorGetOperationStatusDefaultImplementation(Exception exception, string pathFormat, string path, int opId, long handle)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Get status of an requested Application operation. The REST command GET may  be  called after the REST command POST to a given operation. This REST command is empty and returns the last known status  of this operation.  The status of an operation that has just been started with the POST method is always &#39;released&#39;. The status of an Application operation can be &#39;accepted&#39;, &#39;rejected&#39;. ReadyForStarting  releasing InProgress pending Finalizing Completed Aborted Erroneous Directly after the POST the following five status can be  returned releasing Erroneous ReadyForStarting pending If the POST for an asynchronous operation was  sent, but the GET method is called immediately, the status is in general &#39;pending&#39; or &#39;releasing&#39;. Later on there may  be any status.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="opId"></param>
        /// <param name="handle"></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task of IGetOperationStatusApiResponse</returns>
        public async System.Threading.Tasks.Task<IGetOperationStatusApiResponse> GetOperationStatusOrDefaultAsync(int opId, long handle, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                // Every failure, cancellation included, yields null here. Logging and the error
                // event already happened inside GetOperationStatusAsync.
                return await GetOperationStatusAsync(opId, handle, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Get status of an requested Application operation. The REST command GET may  be  called after the REST command POST to a given operation. This REST command is empty and returns the last known status  of this operation.  The status of an operation that has just been started with the POST method is always &#39;released&#39;. The status of an Application operation can be &#39;accepted&#39;, &#39;rejected&#39;. ReadyForStarting  releasing InProgress pending Finalizing Completed Aborted Erroneous Directly after the POST the following five status can be  returned releasing Erroneous ReadyForStarting pending If the POST for an asynchronous operation was  sent, but the GET method is called immediately, the status is in general &#39;pending&#39; or &#39;releasing&#39;. Later on there may  be any status.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="opId"></param>
        /// <param name="handle"></param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Task of IGetOperationStatusApiResponse</returns>
        public async System.Threading.Tasks.Task<IGetOperationStatusApiResponse> GetOperationStatusAsync(int opId, long handle, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // Created before the try so the catch block can still read whatever path was built.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {

                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/api/application/v1.0/applications/{handle}/operations/{opId}";
                    // Both placeholders were escaped to %7B...%7D when Path was assigned, so each
                    // is replaced in that form. They are distinct, so the order of the two
                    // replacements does not matter. For opId 3 and handle 42 the path becomes
                    // "/api/application/v1.0/applications/42/operations/3".
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7BopId%7D", System.Uri.EscapeDataString(opId.ToString()));
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", System.Uri.EscapeDataString(handle.ToString()));

                    // This GET carries no body and no custom headers, only Accept, so no
                    // Content-Type is set.
                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    System.DateTime requestedAtLocalVar = DateTime.UtcNow;
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The template path is kept rather than the expanded one, so log lines do
                        // not vary with opId or handle.
                        GetOperationStatusApiResponse apiResponseLocalVar = new GetOperationStatusApiResponse(LoggerFactory.CreateLogger<GetOperationStatusApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}/operations/{opId}", requestedAtLocalVar, _jsonSerializerOptions);

                        AfterGetOperationStatusDefaultImplementation(apiResponseLocalVar, opId, handle);

                        // Subscribers run before the return. An exception they throw is handled by
                        // the catch below.
                        Events.ExecuteOnGetOperationStatus(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // Reports the template together with the path built so far, then raises the error
                // event before rethrowing.
                OnErrorGetOperationStatusDefaultImplementation(e, "/applications/{handle}/operations/{opId}", uriBuilderLocalVar.Path, opId, handle);
                Events.ExecuteOnErrorGetOperationStatus(e);
                throw;
            }
        }

        /// <summary>
        /// The implementation of <see cref="IGetOperationStatusApiResponse"/>
        /// </summary>
        public class GetOperationStatusApiResponse : ApiResponse, IGetOperationStatusApiResponse
        {
            /// <summary>
            /// The logger instance
            /// </summary>
            public ILogger<ApplicationControlApi.GetOperationStatusApiResponse> Logger { get; }

            #region IGetOperationStatusApiResponse
            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.OK"/>
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the data if <see cref="IsOk" /> is true
            /// </summary>
            public OperationStatus Ok() => IsOk ? JsonSerializer.Deserialize<OperationStatus>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Tries to return the data if <see cref="IsOk" /> is true
            /// </summary>
            /// <returns>Returns true if the response type is <see cref="OperationStatus"/></returns>
            public bool TryOk(out OperationStatus result)
            {
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
                }
                // False for a non-200 status, a deserialization failure (already logged), or a
                // JSON null body.
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is not <see cref="HttpStatusCode.OK"/>
            /// </summary>
            public bool IsDefault => !IsOk;

            /// <summary>
            /// Returns the data if <see cref="IsDefault" /> is true
            /// </summary>
            public ErrorResponse Default() => IsDefault ? JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Tries to return the data if <see cref="IsDefault" /> is true
            /// </summary>
            /// <returns>Returns true if the response type is <see cref="ErrorResponse"/></returns>
            public bool TryDefault(out ErrorResponse result)
            {
                result = null;
                try
                {
                    result = Default();
                }
                catch (Exception e)
                {
                    // The zero HttpStatusCode stands for the catch-all default branch in the log.
                    OnDeserializationErrorDefaultImplementation(e, new HttpStatusCode());
                }
                return result != null;
            }
            #endregion IGetOperationStatusApiResponse

            /// <summary>
            /// Constructs the response
            /// </summary>
            /// <param name="logger">An instance of the <see cref="ILogger"/></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public GetOperationStatusApiResponse(ILogger<ApplicationControlApi.GetOperationStatusApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, $"An error occurred while deserializing the {{code}} response.", httpStatusCode);
            }
        }

    }
}
