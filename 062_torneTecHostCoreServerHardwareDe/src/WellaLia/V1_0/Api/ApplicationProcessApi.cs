using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using Microsoft.Extensions.Logging;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Client for the process endpoints of one application on the host server. Each call has a
    /// throwing form and an "OrDefault" form, logs the outcome, and raises the matching event on
    /// Events before returning or rethrowing.
    /// </summary>
    public sealed class ApplicationProcessApi : IApplicationProcessApi
    {
        /// <summary>
        /// Options come from the provider once, at construction, and are handed to every response
        /// object so all three calls decode their bodies with the same settings.
        /// </summary>
        private JsonSerializerOptions _jsonSerializerOptions;
        
        /// <summary>
        /// The logger factory
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }
        /// <summary>
        /// The logger
        /// </summary>
        public ILogger<ApplicationProcessApi> Logger { get; }

        /// <summary>
        /// The HttpClient used to send the requests.
        /// </summary>
        public System.Net.Http.HttpClient HttpClient { get; }

        /// <summary>
        /// Events
        /// </summary>
        public ApplicationProcessApiEvents Events { get; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationProcessApi" /> class using HttpClient
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="loggerFactory"></param>
        /// <param name="httpClient">An instance of HttpClient</param>
        /// <param name="jsonSerializerOptionsProvider"></param>
        /// <param name="applicationProcessApiEvents">Events</param>
        public ApplicationProcessApi(ILogger<ApplicationProcessApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, ApplicationProcessApiEvents applicationProcessApiEvents)
        {
            // The provider is read here, so a null provider fails construction rather than the
            // first request.
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            // Logger is built from the factory, so the factory must not be null. Events must also
            // be non-null, because every request path calls into it without a check.
            LoggerFactory = loggerFactory; Logger = LoggerFactory.CreateLogger<ApplicationProcessApi>(); HttpClient = httpClient; Events = applicationProcessApiEvents;
        }

        /// <summary>
        /// Runs after any response is built, whatever its status code. The logged duration is
        /// DownloadedAt minus RequestedAt in seconds, so 1.25 means one and a quarter seconds
        /// between sending and the response object being built.
        /// </summary>
        private void AfterGetApplProcessInfoDefaultImplementation(IGetApplProcessInfoApiResponse apiResponseLocalVar, int id, long handle)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Called only from the catch block, before the error event is raised and the exception is
        /// rethrown.
        /// </summary>
        private void OnErrorGetApplProcessInfoDefaultImplementation(Exception exception, string pathFormat, string path, int id, long handle)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns a process
        /// </summary>
        /// <param name="id">Process ID</param>
        /// <param name="handle">Handle for an application</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IGetApplProcessInfoApiResponse?> GetApplProcessInfoOrDefaultAsync(int id, long handle, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Any exception from the throwing form, including cancellation, becomes a null result.
            // Logging and the error event have already run by then, so callers still get those.
            try
            {
                return await GetApplProcessInfoAsync(id, handle, cancellationToken).ConfigureAwait(false);
            }
            catch(Exception)
            {
                // Null here means no response object was produced at all. A non-200 reply still
                // comes back as a response whose IsDefault is true.
                return null;
            }
        }
            
        /// <summary>
        /// Returns a process
        /// </summary>
        /// <param name="id">Process ID</param>
        /// <param name="handle">Handle for an application</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IGetApplProcessInfoApiResponse> GetApplProcessInfoAsync(int id, long handle, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Declared outside the try so the catch block can report whatever path had been built
            // when the failure happened. That path may be empty if the failure came first.
            var uriBuilderLocalVar = new UriBuilder();

            // Everything below, including a null BaseAddress on HttpClient, is caught, logged,
            // raised as an event and rethrown.
            try
            {
                using (System.Net.Http.HttpRequestMessage httpRequestMessageLocalVar = new System.Net.Http.HttpRequestMessage())
                {
                    // Only host, port and scheme are taken from BaseAddress, so any path prefix on
                    // the base address is dropped. The full path is set just below.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    // Setting Path makes UriBuilder percent-escape the braces, so the template
                    // holds "%7Bhandle%7D" and "%7Bid%7D" rather than "{handle}" and "{id}".
                    uriBuilderLocalVar.Path = "/api/application/v1.0/applications/{handle}/processes/{id}";
                    // Matches the escaped form of the placeholder. For example, id 42 turns
                    // ".../processes/%7Bid%7D" into ".../processes/42".
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));
                    // Handle is a long, so a value such as -5 is written as "-5". Nothing here
                    // rejects negative or zero handles.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                    // The URI is read only after both placeholders are replaced. Reading it
                    // earlier would send the escaped template to the server.
                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string selectedHeaderAccept = ClientUtils.SelectHeaderAccept(
                        "application/json"
                    );

                    // The Accept header is added only when a media type was selected.
                    if (selectedHeaderAccept != null)
                    {
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(selectedHeaderAccept));
                    }

                    httpRequestMessageLocalVar.Method = new System.Net.Http.HttpMethod("GET");
                    // Taken just before sending. The response's DownloadedAt is compared with this
                    // value to give the duration that gets logged.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    // Disposing the response also disposes its content, so the body is read into a
                    // string inside this block and kept on the response object.
                    using (System.Net.Http.HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false)) 
                    {
                        // The whole body is buffered as text whatever the status code, so error
                        // bodies are kept for Default().
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The path format passed here has no "/api/application/v1.0" prefix. It is
                        // the value the response reports as Path.
                        GetApplProcessInfoApiResponse getApplProcessInfoApiResponse = new GetApplProcessInfoApiResponse(LoggerFactory.CreateLogger<GetApplProcessInfoApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}/processes/{id}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Logging runs before the event, so handlers see the response after it has
                        // been logged.
                        AfterGetApplProcessInfoDefaultImplementation(getApplProcessInfoApiResponse, id, handle);

                        // An exception thrown by an event handler lands in the catch below. It is
                        // then reported as a request error and rethrown, even though the server
                        // had already answered.
                        Events.ExecuteOnGetApplProcessInfo(getApplProcessInfoApiResponse);

                        return getApplProcessInfoApiResponse;
                    }
                }
            }
            catch(Exception e)
            {
                OnErrorGetApplProcessInfoDefaultImplementation(e, "/applications/{handle}/processes/{id}", uriBuilderLocalVar.Path, id, handle);
                Events.ExecuteOnErrorGetApplProcessInfo(e);
                // Rethrows with the original stack trace after logging and raising the error
                // event.
                throw;
            }
        }

        /// <summary>
        /// An IOk response from the server.
        /// 
        /// Ok
        /// </summary>
        public class GetApplProcessInfoApiResponse : ApiResponse, IGetApplProcessInfoApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger<GetApplProcessInfoApiResponse> Logger { get; }

            /// <summary>
            /// Constructs a new <see cref="ApiResponse" />
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The <see cref="HttpRequestMessage"/> associated with this response.</param>
            /// <param name="httpResponseMessage">The <see cref="HttpResponseMessage"/> associated with this response.</param>
            /// <param name="rawContent">The raw content of this response.</param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public GetApplProcessInfoApiResponse(ILogger<GetApplProcessInfoApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // The class also stores the logger it was given, and it uses this one for
                // deserialization errors.
                Logger = logger;
            }
            
            /// <summary>
            /// True if the response is a statusCode 200.
            /// </summary>
            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the result if the response is a statusCode 200.
            /// </summary>
            public ApplicationProcess? Ok()
            {
                // Only exactly 200 counts as Ok. Any other status, including other 2xx codes,
                // gives null here.
                if (!IsOk)
                {
                    return null;
                }

                // A malformed body throws here. A body holding the JSON literal null returns null
                // without throwing.
                return JsonSerializer.Deserialize<ApplicationProcess>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the result.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out ApplicationProcess? result)
            {
                // Reset first, so a failed parse leaves null rather than a partial value.
                result = null;
                try
                {
                    result = Ok();
                }
                catch(Exception exception)
                {
                    // Deserialization errors are logged and swallowed. The caller sees only a
                    // false return.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }
                // False covers three cases: a non-200 status, a body that would not parse, and a
                // body that parsed to null.
                return result != null;
            }

            /// <summary>
            /// True if the response is a statusCode default.
            /// </summary>
            public bool IsDefault => !IsOk;

            /// <summary>
            /// Returns the result if the response is a statusCode default.
            /// </summary>
            public ErrorResponse? Default()
            {
                // IsDefault is the exact complement of IsOk, so every status other than 200 is
                // treated as an error reply.
                if (!IsDefault)
                {
                    return null;
                }

                // Assumes the error body is an ErrorResponse. A non-JSON body, such as an HTML
                // error page, throws here.
                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the result.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryDefault(out ErrorResponse? result)
            {
                result = null;
                try
                {
                    result = Default();
                }
                catch(Exception exception)
                {
                    // Default is passed as the status, so the log shows code 0 rather than the
                    // actual error status.
                    OnDeserializationErrorDefaultImplementation(exception, default);
                }
                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// Same timing log as the single-process call. The seconds value is the gap between the
        /// send time and the time the response was built.
        /// </summary>
        private void AfterGetApplicationProcessesDefaultImplementation(IGetApplicationProcessesApiResponse apiResponseLocalVar, long handle)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Receives the path template and the built path, although only the exception is logged.
        /// </summary>
        private void OnErrorGetApplicationProcessesDefaultImplementation(Exception exception, string pathFormat, string path, long handle)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns a list of all processes
        /// </summary>
        /// <param name="handle">Handle for an application</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IGetApplicationProcessesApiResponse?> GetApplicationProcessesOrDefaultAsync(long handle, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Any failure, including cancellation or a missing BaseAddress, comes back as null.
            // Non-200 replies still return a response object.
            try
            {
                return await GetApplicationProcessesAsync(handle, cancellationToken).ConfigureAwait(false);
            }
            catch(Exception)
            {
                return null;
            }
        }
            
        /// <summary>
        /// Returns a list of all processes
        /// </summary>
        /// <param name="handle">Handle for an application</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IGetApplicationProcessesApiResponse> GetApplicationProcessesAsync(long handle, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Kept outside the try so the error handler can read the partly built path.
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (System.Net.Http.HttpRequestMessage httpRequestMessageLocalVar = new System.Net.Http.HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    // This is the same path the register call POSTs to. The two calls differ only
                    // by HTTP method.
                    uriBuilderLocalVar.Path = "/api/application/v1.0/applications/{handle}/processes";
                    // UriBuilder stores the brace as %7B, so the escaped placeholder is the one
                    // replaced. A handle of 7 gives ".../applications/7/processes".
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string selectedHeaderAccept = ClientUtils.SelectHeaderAccept(
                        "application/json"
                    );

                    if (selectedHeaderAccept != null)
                    {
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(selectedHeaderAccept));
                    }

                    httpRequestMessageLocalVar.Method = new System.Net.Http.HttpMethod("GET");
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    // The body must be read before this using block ends, because the content is
                    // disposed with the response.
                    using (System.Net.Http.HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false)) 
                    {
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The response keeps the raw text. Parsing into GetApplicationProcesses
                        // happens only when Ok or TryOk is called.
                        GetApplicationProcessesApiResponse getApplicationProcessesApiResponse = new GetApplicationProcessesApiResponse(LoggerFactory.CreateLogger<GetApplicationProcessesApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}/processes", requestedAtLocalVar, _jsonSerializerOptions);

                        AfterGetApplicationProcessesDefaultImplementation(getApplicationProcessesApiResponse, handle);

                        // Handler exceptions from here are caught below and reported as send
                        // errors.
                        Events.ExecuteOnGetApplicationProcesses(getApplicationProcessesApiResponse);

                        return getApplicationProcessesApiResponse;
                    }
                }
            }
            catch(Exception e)
            {
                OnErrorGetApplicationProcessesDefaultImplementation(e, "/applications/{handle}/processes", uriBuilderLocalVar.Path, handle);
                Events.ExecuteOnErrorGetApplicationProcesses(e);
                throw;
            }
        }

        /// <summary>
        /// An IOk response from the server.
        /// 
        /// Ok
        /// </summary>
        public class GetApplicationProcessesApiResponse : ApiResponse, IGetApplicationProcessesApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger<GetApplicationProcessesApiResponse> Logger { get; }

            /// <summary>
            /// Constructs a new <see cref="ApiResponse" />
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The <see cref="HttpRequestMessage"/> associated with this response.</param>
            /// <param name="httpResponseMessage">The <see cref="HttpResponseMessage"/> associated with this response.</param>
            /// <param name="rawContent">The raw content of this response.</param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public GetApplicationProcessesApiResponse(ILogger<GetApplicationProcessesApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // The injected logger is the one used for deserialization error messages.
                Logger = logger;
            }
            
            /// <summary>
            /// True if the response is a statusCode 200.
            /// </summary>
            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the result if the response is a statusCode 200.
            /// </summary>
            public GetApplicationProcesses? Ok()
            {
                // Only 200 yields a list. Other success codes give null.
                if (!IsOk)
                {
                    return null;
                }

                // An empty body throws JsonException here, and TryOk turns that into false.
                return JsonSerializer.Deserialize<GetApplicationProcesses>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the result.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out GetApplicationProcesses? result)
            {
                // Ensures the out value is null whenever false is returned.
                result = null;
                try
                {
                    result = Ok();
                }
                catch(Exception exception)
                {
                    // The parse error is logged against status 200, since that is the only status
                    // that reaches parsing.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }
                return result != null;
            }

            /// <summary>
            /// True if the response is a statusCode default.
            /// </summary>
            public bool IsDefault => !IsOk;

            /// <summary>
            /// Returns the result if the response is a statusCode default.
            /// </summary>
            public ErrorResponse? Default()
            {
                // Any non-200 status, including 2xx codes other than 200, is parsed as an
                // ErrorResponse.
                if (!IsDefault)
                {
                    return null;
                }

                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the result.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryDefault(out ErrorResponse? result)
            {
                result = null;
                try
                {
                    result = Default();
                }
                catch(Exception exception)
                {
                    // Passes status 0 to the log instead of the actual error code.
                    OnDeserializationErrorDefaultImplementation(exception, default);
                }
                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// Rejects null for the file and every header or metadata value. Empty strings pass this
        /// check.
        /// </summary>
        private void ValidateRegisterApplicationProcess(Stream file, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData)
        {
            if (file == null)
                throw new ArgumentNullException(nameof(file));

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

            if (metaData == null)
                throw new ArgumentNullException(nameof(metaData));
        }

        /// <summary>
        /// Receives every request argument, although only timing, status and path are logged.
        /// </summary>
        private void AfterRegisterApplicationProcessDefaultImplementation(IRegisterApplicationProcessApiResponse apiResponseLocalVar, Stream file, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Receives every request argument, including the signature, although only the exception is
        /// logged.
        /// </summary>
        private void OnErrorRegisterApplicationProcessDefaultImplementation(Exception exception, string pathFormat, string path, Stream file, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Creates a new process for an application
        /// </summary>
        /// <param name="file"></param>
        /// <param name="handle">Handle for an application</param>
        /// <param name="xClientName">Client name and version</param>
        /// <param name="xDate">rfc2822 date</param>
        /// <param name="xSignature">Encoded authentication information</param>
        /// <param name="xTag">Cryptographic information</param>
        /// <param name="userAgent">Client name and version</param>
        /// <param name="metaData">Metadata for the host</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IRegisterApplicationProcessApiResponse?> RegisterApplicationProcessOrDefaultAsync(Stream file, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Swallows validation failures too, so a null argument also ends in a null result,
            // after logging and the error event.
            try
            {
                return await RegisterApplicationProcessAsync(file, handle, xClientName, xDate, xSignature, xTag, userAgent, metaData, cancellationToken).ConfigureAwait(false);
            }
            catch(Exception)
            {
                return null;
            }
        }
            
        /// <summary>
        /// Creates a new process for an application
        /// </summary>
        /// <param name="file"></param>
        /// <param name="handle">Handle for an application</param>
        /// <param name="xClientName">Client name and version</param>
        /// <param name="xDate">rfc2822 date</param>
        /// <param name="xSignature">Encoded authentication information</param>
        /// <param name="xTag">Cryptographic information</param>
        /// <param name="userAgent">Client name and version</param>
        /// <param name="metaData">Metadata for the host</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IRegisterApplicationProcessApiResponse> RegisterApplicationProcessAsync(Stream file, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Kept outside the try because the catch passes its path even when validation fails,
            // which happens before any path is set.
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                // Runs inside the try, so an ArgumentNullException is logged and raised as an
                // error event before it is rethrown.
                ValidateRegisterApplicationProcess(file, xClientName, xDate, xSignature, xTag, userAgent, metaData);

                using (System.Net.Http.HttpRequestMessage httpRequestMessageLocalVar = new System.Net.Http.HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/api/application/v1.0/applications/{handle}/processes";
                    // The escaped placeholder is replaced because UriBuilder has already turned
                    // the braces into %7B and %7D.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));


                    // Headers.Add validates header values, so a value the header parser rejects
                    // throws here and goes through the error path.
                    httpRequestMessageLocalVar.Headers.Add("X-Client-Name", ClientUtils.ParameterToString(xClientName, "o"));
                    httpRequestMessageLocalVar.Headers.Add("X-Date", ClientUtils.ParameterToString(xDate, "o"));
                    httpRequestMessageLocalVar.Headers.Add("X-Signature", ClientUtils.ParameterToString(xSignature, "o"));
                    httpRequestMessageLocalVar.Headers.Add("X-Tag", ClientUtils.ParameterToString(xTag, "o"));
                    // The User-Agent value comes from the caller and is added through the same
                    // header collection as the signed headers.
                    httpRequestMessageLocalVar.Headers.Add("User-Agent", ClientUtils.ParameterToString(userAgent, "o"));

                    // The content is attached to the request, so disposing the request disposes
                    // the multipart body and the file stream wrapped in it.
                    MultipartContent multipartContentLocalVar = new MultipartContent();
                    httpRequestMessageLocalVar.Content = multipartContentLocalVar;
                    List<KeyValuePair<string, string>> formParams = new List<KeyValuePair<string, string>>();
                    // FormUrlEncodedContent copies its pairs when it is created, so the meta-data
                    // entry is added to formParams first.
                    formParams.Add(new KeyValuePair<string, string>("meta-data", ClientUtils.ParameterToString(metaData, "o")));
                    multipartContentLocalVar.Add(new FormUrlEncodedContent(formParams));
                    // The stream is read from its current position when the request is sent, so
                    // the caller must position it before calling.
                    multipartContentLocalVar.Add(new StreamContent(file));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    string selectedHeaderContentType = ClientUtils.SelectHeaderContentType(
                        "multipart/form-data"
                    );

                    // The Content-Type header is set only when a media type was selected and the
                    // request has content.
                    if (selectedHeaderContentType != null && httpRequestMessageLocalVar.Content != null)
                    {
                        // Only the media type is set to "multipart/form-data", so the boundary
                        // parameter stays.
                        (httpRequestMessageLocalVar.Content.Headers.ContentType ??= new MediaTypeHeaderValue(selectedHeaderContentType)).MediaType = selectedHeaderContentType;
                    }

                    string selectedHeaderAccept = ClientUtils.SelectHeaderAccept(
                        "application/json"
                    );

                    if (selectedHeaderAccept != null)
                    {
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(selectedHeaderAccept));
                    }

                    httpRequestMessageLocalVar.Method = new System.Net.Http.HttpMethod("POST");
                    // Taken just before the POST, so the logged duration includes the time spent
                    // uploading the file.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (System.Net.Http.HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false)) 
                    {
                        // The body is buffered before the response is disposed, so Created and
                        // Default can parse it later.
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        RegisterApplicationProcessApiResponse registerApplicationProcessApiResponse = new RegisterApplicationProcessApiResponse(LoggerFactory.CreateLogger<RegisterApplicationProcessApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}/processes", requestedAtLocalVar, _jsonSerializerOptions);

                        // Logs after the reply is received, before the event handlers run.
                        AfterRegisterApplicationProcessDefaultImplementation(registerApplicationProcessApiResponse, file, handle, xClientName, xDate, xSignature, xTag, userAgent, metaData);

                        Events.ExecuteOnRegisterApplicationProcess(registerApplicationProcessApiResponse);

                        return registerApplicationProcessApiResponse;
                    }
                }
            }
            catch(Exception e)
            {
                // The path may be empty here if validation failed before the URI was built.
                OnErrorRegisterApplicationProcessDefaultImplementation(e, "/applications/{handle}/processes", uriBuilderLocalVar.Path, file, handle, xClientName, xDate, xSignature, xTag, userAgent, metaData);
                Events.ExecuteOnErrorRegisterApplicationProcess(e);
                throw;
            }
        }

        /// <summary>
        /// An ICreated response from the server.
        /// 
        /// successful operation
        /// </summary>
        public class RegisterApplicationProcessApiResponse : ApiResponse, IRegisterApplicationProcessApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger<RegisterApplicationProcessApiResponse> Logger { get; }

            /// <summary>
            /// Constructs a new <see cref="ApiResponse" />
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The <see cref="HttpRequestMessage"/> associated with this response.</param>
            /// <param name="httpResponseMessage">The <see cref="HttpResponseMessage"/> associated with this response.</param>
            /// <param name="rawContent">The raw content of this response.</param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public RegisterApplicationProcessApiResponse(ILogger<RegisterApplicationProcessApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Keeps the injected logger for parse failures.
                Logger = logger;
            }
            
            /// <summary>
            /// True if the response is a statusCode 201.
            /// </summary>
            public bool IsCreated => HttpStatusCode.Created == StatusCode;

            /// <summary>
            /// Returns the result if the response is a statusCode 201.
            /// </summary>
            public ApplicationProcessReference? Created()
            {
                // Only 201 counts as success for this call. A 200 reply is treated as an error
                // through IsDefault.
                if (!IsCreated)
                {
                    return null;
                }

                // Returns null without throwing when the body is the JSON literal null.
                return JsonSerializer.Deserialize<ApplicationProcessReference>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the result.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryCreated(out ApplicationProcessReference? result)
            {
                // The out value stays null on any failure.
                result = null;
                try
                {
                    result = Created();
                }
                catch(Exception exception)
                {
                    // Logged with 201, the only status that reaches this parse.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.Created);
                }
                return result != null;
            }

            /// <summary>
            /// True if the response is a statusCode default.
            /// </summary>
            public bool IsDefault => !IsCreated;

            /// <summary>
            /// Returns the result if the response is a statusCode default.
            /// </summary>
            public ErrorResponse? Default()
            {
                // IsDefault is the complement of IsCreated, so every status other than 201 is
                // parsed as an ErrorResponse.
                if (!IsDefault)
                {
                    return null;
                }

                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the result.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryDefault(out ErrorResponse? result)
            {
                result = null;
                try
                {
                    result = Default();
                }
                catch(Exception exception)
                {
                    // Status 0 is logged, not the real error code.
                    OnDeserializationErrorDefaultImplementation(exception, default);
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
