/*
 * Sends requests to the application endpoints of a REST service under /api/application/v1.0 and
 * wraps each HTTP reply in a typed response object. Every public XxxAsync method does the same
 * steps in order: check required arguments where the operation has them, build the URI from the
 * host, port and scheme of the injected HttpClient, add headers and body, send, read the whole
 * body as a string, log the elapsed time, raise the matching event, and return. On any exception
 * it logs, raises the error event and rethrows. The OrDefault variants wrap these calls and return
 * null instead of throwing. The nested response classes deserialize the stored body text only when
 * the caller asks for it.
 */
#nullable enable

using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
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
    public sealed class ApplicationApi : IApplicationApi, IApi
    {
        /// <summary>
        /// These serializer options are set once in the constructor. They are used to serialize
        /// request bodies and are also handed to every response wrapper, so requests and responses
        /// use the same JSON naming and converters.
        /// </summary>
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory.
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }
        
        /// <summary>
        /// The logger.
        /// </summary>
        public ILogger<ApplicationApi> Logger { get; }
        
        /// <summary>
        /// The HTTP client.
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// Provides hooks into lifecycle events of the HTTP pipeline.
        /// </summary>
        public ApplicationApiEvents Events { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationApi" /> class.
        /// </summary>
        /// <param name="logger">Logger </param>
        /// <param name="loggerFactory">Logger factory</param>
        /// <param name="httpClient">
        /// An instance of <see href="HttpClient"/> (optional).
        /// </param>
        /// <param name="jsonSerializerOptionsProvider">
        /// An instance of JsonSerializerOptionsProvider
        /// </param>
        /// <param name="applicationApiEvents">Events for ApplicationApi.</param>
        public ApplicationApi(
            ILogger<ApplicationApi> logger,
            ILoggerFactory loggerFactory,
            HttpClient httpClient,
            JsonSerializerOptionsProvider jsonSerializerOptionsProvider,
            ApplicationApiEvents applicationApiEvents
        )
        {
            // Reading Options here means a null provider throws right away during construction,
            // not later on the first request.
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            // The instance logger comes from the factory, not from the logger parameter, so its
            // category and sinks follow the factory's setup.
            Logger = LoggerFactory.CreateLogger<ApplicationApi>();
            // Only BaseAddress's Host, Port and Scheme are read later on. Any path segment in
            // BaseAddress is not carried into the request URIs, which always start at
            // /api/application/v1.0.
            HttpClient = httpClient;
            // The events object is called after every successful send and every failure. A handler
            // that throws on the success path ends up in the catch block of the calling method.
            Events = applicationApiEvents;
        }

        /// <summary>
        /// Validates the request parameters
        /// </summary>
        private void ValidateCreateApplication(CreateApplication createApplication, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent)
        {
            // These checks only reject null. Empty strings pass and are sent as empty header
            // values. The first null argument, in parameter order, decides which parameter name
            // the ArgumentNullException carries.
            if (createApplication == null)
                throw new ArgumentNullException(nameof(createApplication));

            if (xClientName == null)
                throw new ArgumentNullException(nameof(xClientName));

            if (xDate == null)
                throw new ArgumentNullException(nameof(xDate));

            if (xDateOffset == null)
                throw new ArgumentNullException(nameof(xDateOffset));

            if (xSignature == null)
                throw new ArgumentNullException(nameof(xSignature));

            if (xTag == null)
                throw new ArgumentNullException(nameof(xTag));

            // User-Agent is required here even though HttpClient could supply a default one. The
            // value is later added with Headers.Add, which parses it as product tokens.
            if (userAgent == null)
                throw new ArgumentNullException(nameof(userAgent));
        }

        /// <summary>
        /// Processes the server response
        /// </summary>
        private void AfterCreateApplicationDefaultImplementation(ICreateApplicationApiResponse apiResponseLocalVar, CreateApplication createApplication, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent)
        {
                // The first logged value is the number of seconds between RequestedAt, taken just
                // before SendAsync, and DownloadedAt on the response wrapper. A 250 ms round trip
                // logs 0.25, left-aligned in a nine-character column.
                Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Error hook for CreateApplicationAsync. It receives the path template, the concrete path
        /// and all the original arguments, but it only writes the exception to the log. The caller
        /// still raises the error event and rethrows afterwards.
        /// </summary>
        private void OnErrorCreateApplicationDefaultImplementation(Exception exception, string pathFormat, string path, CreateApplication createApplication, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent)
        {
                Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc />
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="createApplication">Descriptor for the new application that will be created.</param>
        /// <param name="xClientName">A string that identifies the client against the server (e.g., X-Client-Name = ConfigurationDesk/21.1.0.150).</param>
        /// <param name="xDate">UTC date and time in ISO 8601 format (e.g., X-Date = 2021-10-01T16:09:27.0634618Z).</param>
        /// <param name="xDateOffset">The time zone offset in ISO 8601 format (e.g., X-Date-Offset = +02:00).</param>
        /// <param name="xSignature">Signature that validates the X-Date and X-Date-Offset headers.</param>
        /// <param name="xTag">Identification tag that is sent back in the response as X-Tag header parameter.</param>
        /// <param name="userAgent">Client product name and version, separated with slash(es)</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of ICreateApplicationApiResponse</returns>
        public async Task<ICreateApplicationApiResponse?> CreateApplicationOrDefaultAsync(CreateApplication createApplication, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default)
        {
            // Any exception from CreateApplicationAsync, including validation errors, HTTP
            // failures and cancellation, turns into a null result. The inner method has already
            // logged it and raised the error event before this catch sees it.
            try
            {
                return await CreateApplicationAsync(createApplication, xClientName, xDate, xDateOffset, xSignature, xTag, userAgent, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // default for this nullable interface type is null, so callers must test for null
                // instead of catching.
                return default;
            }
        }

        /// <inheritdoc />
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="createApplication">Descriptor for the new application that will be created.</param>
        /// <param name="xClientName">A string that identifies the client against the server (e.g., X-Client-Name = ConfigurationDesk/21.1.0.150).</param>
        /// <param name="xDate">UTC date and time in ISO 8601 format (e.g., X-Date = 2021-10-01T16:09:27.0634618Z).</param>
        /// <param name="xDateOffset">The time zone offset in ISO 8601 format (e.g., X-Date-Offset = +02:00).</param>
        /// <param name="xSignature">Signature that validates the X-Date and X-Date-Offset headers.</param>
        /// <param name="xTag">Identification tag that is sent back in the response as X-Tag header parameter.</param>
        /// <param name="userAgent">Client product name and version, separated with slash(es)</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of ICreateApplicationApiResponse</returns>
        public async Task<ICreateApplicationApiResponse> CreateApplicationAsync(CreateApplication createApplication, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default)
        {
            // The builder is created outside the try block so the catch handler can still read its
            // Path. If the failure happens before Path is assigned, the handler gets the builder's
            // initial path.
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                // Validation runs inside the try block, so an ArgumentNullException is also logged
                // and raises the error event before it reaches the caller.
                ValidateCreateApplication(createApplication, xClientName, xDate, xDateOffset, xSignature, xTag, userAgent);

                // The request message is disposed when this block ends. The response wrapper is
                // created inside the block, so anything that needs the request must be taken
                // before the method returns.
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // If HttpClient.BaseAddress is null, this dereference throws
                    // NullReferenceException, which goes through the same log, event and rethrow
                    // path.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    // The create operation posts to the collection URI. RegisterApplicationAsync
                    // sends a PUT to a single application's URI.
                    uriBuilderLocalVar.Path = "/api/application/v1.0/applications";

                    // HttpRequestHeaders.Add checks each value against the header's format, so a
                    // malformed value, for example in User-Agent, throws FormatException and goes
                    // to the catch block.
                    httpRequestMessageLocalVar.Headers.Add("X-Client-Name", ClientUtils.ParameterToString(xClientName));
                    httpRequestMessageLocalVar.Headers.Add("X-Date", ClientUtils.ParameterToString(xDate));
                    httpRequestMessageLocalVar.Headers.Add("X-Date-Offset", ClientUtils.ParameterToString(xDateOffset));
                    httpRequestMessageLocalVar.Headers.Add("X-Signature", ClientUtils.ParameterToString(xSignature));
                    httpRequestMessageLocalVar.Headers.Add("X-Tag", ClientUtils.ParameterToString(xTag));
                    httpRequestMessageLocalVar.Headers.Add("User-Agent", ClientUtils.ParameterToString(userAgent));
                    // If the argument is actually a Stream at run time, its bytes are sent as they
                    // are. Otherwise the descriptor is serialized to a JSON string with the shared
                    // options. StringContent would otherwise label itself text/plain, which the
                    // Content-Type step below replaces.
                    httpRequestMessageLocalVar.Content = (createApplication as object) is Stream stream ? (HttpContent)new StreamContent(stream) : new StringContent(JsonSerializer.Serialize(createApplication, _jsonSerializerOptions));
                    // The URI is read from the builder only after its Path has been set. Reading
                    // it earlier would send the request to the builder's initial path.
                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // The list gives the media types this operation accepts for its body.
                    // ClientUtils picks which one, if any, goes into Content-Type.
                    string? mimeTypeLocalVar = ClientUtils.SelectHeaderContentType(new string[]
                    {
                        "application/json",
                        "multipart/form-data"
                    });

                    // Content-Type is replaced only when both a media type was chosen and a body
                    // exists. If no type is chosen, the StringContent keeps its own default
                    // header.
                    if (mimeTypeLocalVar != null && httpRequestMessageLocalVar.Content != null)
                        httpRequestMessageLocalVar.Content.Headers.ContentType = new MediaTypeHeaderValue(mimeTypeLocalVar);

                    // The Accept header asks for JSON, which is what the response wrappers
                    // deserialize from RawContent.
                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[]{ 
                        "application/json"
                    });

                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("POST");

                    // The timestamp is taken after the request is fully built and just before
                    // sending, so the logged duration covers the network round trip and not URI or
                    // JSON preparation.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    // SendAsync returns as soon as headers arrive for any status code. A 4xx or
                    // 5xx reply does not throw here; it becomes a response whose IsDefault is
                    // true.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The whole body is buffered into a string before the response is disposed
                        // at the end of this block. Because of this, the wrapper's accessor
                        // methods can deserialize it later without touching the disposed stream.
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The path given to the wrapper is the template relative to the API root,
                        // not the concrete URL. It is what appears in the timing log line.
                        CreateApplicationApiResponse apiResponseLocalVar = new CreateApplicationApiResponse(LoggerFactory.CreateLogger<CreateApplicationApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications", requestedAtLocalVar, _jsonSerializerOptions);

                        // Logging comes before the event, so the timing entry is written even if
                        // an event handler then throws.
                        AfterCreateApplicationDefaultImplementation(apiResponseLocalVar, createApplication, xClientName, xDate, xDateOffset, xSignature, xTag, userAgent);

                        // An exception thrown by a success-event handler goes to the catch below.
                        // The error event is then raised for a request that actually completed.
                        Events.ExecuteOnCreateApplication(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // The handler gets both the template path and the concrete path from the builder,
                // so a failed request can be tied to the exact URI that was tried.
                OnErrorCreateApplicationDefaultImplementation(e, "/applications", uriBuilderLocalVar.Path, createApplication, xClientName, xDate, xDateOffset, xSignature, xTag, userAgent);
                Events.ExecuteOnErrorCreateApplication(e);
                // A bare throw keeps the original exception and its stack trace for the caller or
                // the OrDefault wrapper.
                throw;
            }
        }

        /// <summary>
        /// Post-response logging hook for DeleteApplicationAsync. The handle is passed in but not
        /// used in the log line.
        /// </summary>
        private void AfterDeleteApplicationDefaultImplementation(IDeleteApplicationApiResponse apiResponseLocalVar, long handle)
        {
                Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Error hook for DeleteApplicationAsync. It writes only the exception and a fixed message;
        /// the path and handle do not appear in the log.
        /// </summary>
        private void OnErrorDeleteApplicationDefaultImplementation(Exception exception, string pathFormat, string path, long handle)
        {
                Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <inheritdoc />
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="handle">The handle of the application to be deleted.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IDeleteApplicationApiResponse</returns>
        public async Task<IDeleteApplicationApiResponse?> DeleteApplicationOrDefaultAsync(long handle, CancellationToken cancellationToken = default)
        {
            // Turns every failure of DeleteApplicationAsync into null, after the inner method has
            // already logged it and raised its error event.
            try
            {
                return await DeleteApplicationAsync(handle, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return default;
            }
        }

        /// <inheritdoc />
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="handle">The handle of the application to be deleted.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IDeleteApplicationApiResponse</returns>
        public async Task<IDeleteApplicationApiResponse> DeleteApplicationAsync(long handle, CancellationToken cancellationToken = default)
        {
            // Kept outside the try block for the same reason as in CreateApplicationAsync: the
            // catch block reports its Path.
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                // Delete takes only a numeric handle, so there is nothing to validate and no
                // custom headers or body are added.
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    // Assigning Path makes UriBuilder percent-encode the braces, so the stored
                    // text contains %7Bhandle%7D rather than {handle}.
                    uriBuilderLocalVar.Path = "/api/application/v1.0/applications/{handle}";
                    // The Replace therefore looks for the encoded placeholder. For handle 42 the
                    // path becomes /api/application/v1.0/applications/42. For -7 it becomes
                    // .../applications/-7, since EscapeDataString leaves digits and '-' unchanged.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                    // The URI is taken after the placeholder is replaced, so the request goes to
                    // the concrete handle.
                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[]{ 
                        "application/json"
                    });

                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // DELETE with no body. Success is reported only through status 204, which
                    // DeleteApplicationApiResponse checks.
                    httpRequestMessageLocalVar.Method = new HttpMethod("DELETE");

                    // Taken just before sending, like in the other operations, so the log measures
                    // only the round trip.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Even a 204 reply is read. The empty string is stored, and
                        // DeleteApplicationApiResponse only deserializes it when the status is not
                        // 204.
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The template /applications/{handle} is stored instead of the concrete
                        // path, so all deletes log under one path.
                        DeleteApplicationApiResponse apiResponseLocalVar = new DeleteApplicationApiResponse(LoggerFactory.CreateLogger<DeleteApplicationApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}", requestedAtLocalVar, _jsonSerializerOptions);

                        AfterDeleteApplicationDefaultImplementation(apiResponseLocalVar, handle);

                        // Raised after logging. A handler that throws causes the error event to be
                        // raised as well.
                        Events.ExecuteOnDeleteApplication(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // Both the template and the concrete path (for example
                // /api/application/v1.0/applications/42) are passed, so the failed handle can be
                // recovered.
                OnErrorDeleteApplicationDefaultImplementation(e, "/applications/{handle}", uriBuilderLocalVar.Path, handle);
                Events.ExecuteOnErrorDeleteApplication(e);
                // Rethrows the original exception unchanged.
                throw;
            }
        }

        /// <summary>
        /// Post-response logging hook for GetApplicationAsync. It records the duration, status and
        /// template path, not the handle.
        /// </summary>
        private void AfterGetApplicationDefaultImplementation(IGetApplicationApiResponse apiResponseLocalVar, long handle)
        {
                Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Error hook for GetApplicationAsync. It logs the exception with a fixed message and
        /// ignores its other arguments.
        /// </summary>
        private void OnErrorGetApplicationDefaultImplementation(Exception exception, string pathFormat, string path, long handle)
        {
                Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <inheritdoc />
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="handle">The handle of the application for which information (descriptor) is to be retrieved.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IGetApplicationApiResponse</returns>
        public async Task<IGetApplicationApiResponse?> GetApplicationOrDefaultAsync(long handle, CancellationToken cancellationToken = default)
        {
            // Returns null for any failure of GetApplicationAsync, including cancellation, once
            // the inner method has logged it and raised its event.
            try
            {
                return await GetApplicationAsync(handle, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return default;
            }
        }

        /// <inheritdoc />
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="handle">The handle of the application for which information (descriptor) is to be retrieved.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IGetApplicationApiResponse</returns>
        public async Task<IGetApplicationApiResponse> GetApplicationAsync(long handle, CancellationToken cancellationToken = default)
        {
            // Created before the try block so the catch block can report whatever path it reached.
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    // Same placeholder handling as DeleteApplicationAsync: the braces are stored
                    // percent-encoded and replaced on the next line.
                    uriBuilderLocalVar.Path = "/api/application/v1.0/applications/{handle}";
                    // For handle 1001 the request goes to /api/application/v1.0/applications/1001.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[]{ 
                        "application/json"
                    });

                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // GET with no body, so no Content-Type handling is needed.
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    // Non-success replies are returned as responses, not thrown. Only transport
                    // failures, cancellation or failures in later steps reach the catch block.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The body is stored as text; GetApplicationApiResponse.Ok or Default turn
                        // it into a model later.
                        GetApplicationApiResponse apiResponseLocalVar = new GetApplicationApiResponse(LoggerFactory.CreateLogger<GetApplicationApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}", requestedAtLocalVar, _jsonSerializerOptions);

                        AfterGetApplicationDefaultImplementation(apiResponseLocalVar, handle);

                        Events.ExecuteOnGetApplication(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                OnErrorGetApplicationDefaultImplementation(e, "/applications/{handle}", uriBuilderLocalVar.Path, handle);
                Events.ExecuteOnErrorGetApplication(e);
                throw;
            }
        }

        /// <summary>
        /// Post-response logging hook for GetApplicationListAsync, which has no parameters besides
        /// the response.
        /// </summary>
        private void AfterGetApplicationListDefaultImplementation(IGetApplicationListApiResponse apiResponseLocalVar)
        {
                Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Error hook for GetApplicationListAsync. It logs only the exception.
        /// </summary>
        private void OnErrorGetApplicationListDefaultImplementation(Exception exception, string pathFormat, string path)
        {
                Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <inheritdoc />
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IGetApplicationListApiResponse</returns>
        public async Task<IGetApplicationListApiResponse?> GetApplicationListOrDefaultAsync(CancellationToken cancellationToken = default)
        {
            // Gives null instead of an exception when listing fails.
            try
            {
                return await GetApplicationListAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return default;
            }
        }

        /// <inheritdoc />
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IGetApplicationListApiResponse</returns>
        public async Task<IGetApplicationListApiResponse> GetApplicationListAsync(CancellationToken cancellationToken = default)
        {
            // Outside the try block so the catch block can read the path.
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    // Listing uses the same collection URI as create, and tells them apart only by
                    // the HTTP method set below.
                    uriBuilderLocalVar.Path = "/api/application/v1.0/applications";

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[]{ 
                        "application/json"
                    });

                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // GET on the collection. The whole list comes back in one body, which is
                    // buffered in full below.
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The list body is kept as one string and is only deserialized when Ok or
                        // Default is called.
                        GetApplicationListApiResponse apiResponseLocalVar = new GetApplicationListApiResponse(LoggerFactory.CreateLogger<GetApplicationListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications", requestedAtLocalVar, _jsonSerializerOptions);

                        AfterGetApplicationListDefaultImplementation(apiResponseLocalVar);

                        Events.ExecuteOnGetApplicationList(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // The path template and the concrete path are the same here because the collection
                // URI has no placeholders.
                OnErrorGetApplicationListDefaultImplementation(e, "/applications", uriBuilderLocalVar.Path);
                Events.ExecuteOnErrorGetApplicationList(e);
                throw;
            }
        }

        /// <summary>
        /// Validates the request parameters
        /// </summary>
        private void ValidateRegisterApplication(CreateApplication createApplication, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent)
        {
            // Same null-only checks as ValidateCreateApplication. The long handle is not checked,
            // so zero or a negative value is sent as it is.
            if (createApplication == null)
                throw new ArgumentNullException(nameof(createApplication));

            if (xClientName == null)
                throw new ArgumentNullException(nameof(xClientName));

            if (xDate == null)
                throw new ArgumentNullException(nameof(xDate));

            if (xDateOffset == null)
                throw new ArgumentNullException(nameof(xDateOffset));

            if (xSignature == null)
                throw new ArgumentNullException(nameof(xSignature));

            if (xTag == null)
                throw new ArgumentNullException(nameof(xTag));

            if (userAgent == null)
                throw new ArgumentNullException(nameof(userAgent));
        }

        /// <summary>
        /// Processes the server response
        /// </summary>
        private void AfterRegisterApplicationDefaultImplementation(IRegisterApplicationApiResponse apiResponseLocalVar, CreateApplication createApplication, long handle, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent)
        {
                // Logs the duration, status and template path for the register call. The
                // descriptor and headers are not logged.
                Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Error hook for RegisterApplicationAsync. Only the exception is logged, even though the
        /// full argument set is passed in.
        /// </summary>
        private void OnErrorRegisterApplicationDefaultImplementation(Exception exception, string pathFormat, string path, CreateApplication createApplication, long handle, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent)
        {
                Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc />
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="createApplication">Descriptor for the new application that will be created.</param>
        /// <param name="handle">The handle of the host object for which the application will be used.</param>
        /// <param name="xClientName">A string that identifies the client against the server (e.g., X-Client-Name = ConfigurationDesk/21.1.0.150).</param>
        /// <param name="xDate">UTC date and time in ISO 8601 format (e.g., X-Date = 2021-10-01T16:09:27.0634618Z).</param>
        /// <param name="xDateOffset">The time zone offset in ISO 8601 format (e.g., X-Date-Offset = +02:00).</param>
        /// <param name="xSignature">Signature that validates the X-Date and X-Date-Offset headers.</param>
        /// <param name="xTag">Identification tag that is sent back in the response as X-Tag header parameter.</param>
        /// <param name="userAgent">Client product name and version, separated with slash(es)</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IRegisterApplicationApiResponse</returns>
        public async Task<IRegisterApplicationApiResponse?> RegisterApplicationOrDefaultAsync(CreateApplication createApplication, long handle, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default)
        {
            // Returns null on any failure of RegisterApplicationAsync, after the inner method has
            // logged it and raised its error event.
            try
            {
                return await RegisterApplicationAsync(createApplication, handle, xClientName, xDate, xDateOffset, xSignature, xTag, userAgent, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // A null result cannot tell a validation failure from a network failure; the log
                // and the error event keep that detail.
                return default;
            }
        }

        /// <inheritdoc />
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="createApplication">Descriptor for the new application that will be created.</param>
        /// <param name="handle">The handle of the host object for which the application will be used.</param>
        /// <param name="xClientName">A string that identifies the client against the server (e.g., X-Client-Name = ConfigurationDesk/21.1.0.150).</param>
        /// <param name="xDate">UTC date and time in ISO 8601 format (e.g., X-Date = 2021-10-01T16:09:27.0634618Z).</param>
        /// <param name="xDateOffset">The time zone offset in ISO 8601 format (e.g., X-Date-Offset = +02:00).</param>
        /// <param name="xSignature">Signature that validates the X-Date and X-Date-Offset headers.</param>
        /// <param name="xTag">Identification tag that is sent back in the response as X-Tag header parameter.</param>
        /// <param name="userAgent">Client product name and version, separated with slash(es)</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IRegisterApplicationApiResponse</returns>
        public async Task<IRegisterApplicationApiResponse> RegisterApplicationAsync(CreateApplication createApplication, long handle, string xClientName, string xDate, string xDateOffset, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default)
        {
            // Outside the try block so the catch block can report a path even if validation fails
            // first.
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                // A null argument stops the call here before any request is built. The resulting
                // ArgumentNullException still goes through logging and the error event.
                ValidateRegisterApplication(createApplication, xClientName, xDate, xDateOffset, xSignature, xTag, userAgent);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    // Register targets a single application's URI, like get and delete, but with
                    // PUT and a body.
                    uriBuilderLocalVar.Path = "/api/application/v1.0/applications/{handle}";
                    // For handle 3 the path becomes /api/application/v1.0/applications/3.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                    httpRequestMessageLocalVar.Headers.Add("X-Client-Name", ClientUtils.ParameterToString(xClientName));
                    httpRequestMessageLocalVar.Headers.Add("X-Date", ClientUtils.ParameterToString(xDate));
                    httpRequestMessageLocalVar.Headers.Add("X-Date-Offset", ClientUtils.ParameterToString(xDateOffset));
                    httpRequestMessageLocalVar.Headers.Add("X-Signature", ClientUtils.ParameterToString(xSignature));
                    httpRequestMessageLocalVar.Headers.Add("X-Tag", ClientUtils.ParameterToString(xTag));
                    httpRequestMessageLocalVar.Headers.Add("User-Agent", ClientUtils.ParameterToString(userAgent));
                    // Same body choice as create: a Stream at run time is sent as it is; anything
                    // else is serialized to JSON with the shared options.
                    httpRequestMessageLocalVar.Content = (createApplication as object) is Stream stream ? (HttpContent)new StreamContent(stream) : new StringContent(JsonSerializer.Serialize(createApplication, _jsonSerializerOptions));
                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // Only JSON is listed here, while create also lists multipart/form-data.
                    string? mimeTypeLocalVar = ClientUtils.SelectHeaderContentType(new string[]
                    {
                        "application/json"
                    });

                    // As with create, Content-Type is replaced only when a type was chosen and
                    // there is a body.
                    if (mimeTypeLocalVar != null && httpRequestMessageLocalVar.Content != null)
                        httpRequestMessageLocalVar.Content.Headers.ContentType = new MediaTypeHeaderValue(mimeTypeLocalVar);

                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[]{ 
                        "application/json"
                    });

                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // PUT to the handle URI. RegisterApplicationApiResponse treats 201 as success.
                    httpRequestMessageLocalVar.Method = new HttpMethod("PUT");

                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    // Like the other sends, this only throws for transport failures or
                    // cancellation, not for error statuses.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The response keeps the template /applications/{handle}, the same as get
                        // and delete, so log lines show the path and not the operation.
                        RegisterApplicationApiResponse apiResponseLocalVar = new RegisterApplicationApiResponse(LoggerFactory.CreateLogger<RegisterApplicationApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Logging runs before the event so the timing line is written even if a
                        // handler throws.
                        AfterRegisterApplicationDefaultImplementation(apiResponseLocalVar, createApplication, handle, xClientName, xDate, xDateOffset, xSignature, xTag, userAgent);

                        Events.ExecuteOnRegisterApplication(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // Passes the template, the concrete path and every argument to the error hook
                // before raising the error event and rethrowing.
                OnErrorRegisterApplicationDefaultImplementation(e, "/applications/{handle}", uriBuilderLocalVar.Path, createApplication, handle, xClientName, xDate, xDateOffset, xSignature, xTag, userAgent);
                Events.ExecuteOnErrorRegisterApplication(e);
                // The caller sees the original exception; RegisterApplicationOrDefaultAsync turns
                // it into null.
                throw;
            }
        }

        /// <summary>
        /// Success
        /// </summary>
        public class CreateApplicationApiResponse : ApiResponse, ICreateApplicationApiResponse
        {
            /// <summary>
            /// A logger of its own for deserialization failures inside the Try methods, separate
            /// from the API class logger.
            /// </summary>
            public ILogger<CreateApplicationApiResponse> Logger { get; }

            /// <summary>
            /// The API class creates this object after buffering the body. The base class receives
            /// the raw text, path, request time and serializer options that the accessors below
            /// use.
            /// </summary>
            public CreateApplicationApiResponse(
                ILogger<CreateApplicationApiResponse> logger,
                HttpRequestMessage httpRequestMessage,
                HttpResponseMessage httpResponseMessage,
                string rawContent,
                string path,
                DateTime requestedAt,
                JsonSerializerOptions jsonSerializerOptions
            ) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Only the logger is kept here; everything else is passed to ApiResponse.
                this.Logger = logger;
            }

            /// <returns>bool</returns>
            public bool IsCreated => System.Net.HttpStatusCode.Created == StatusCode;

            /// <summary>
            /// Success
            /// </summary>
            /// <returns>A Task containing <see cref="ApplicationReference"/></returns>
            public ApplicationReference? Created()
            {
                // Returns null for any status other than 201, so the caller gets no model when the
                // server sent an error body.
                if (!IsCreated)
                {
                    return null;
                }

                // Deserialization throws JsonException on malformed text and returns null if the
                // body is the JSON literal null. Each call parses RawContent again instead of
                // caching the result.
                return JsonSerializer.Deserialize<ApplicationReference>(
                    RawContent,
                    _jsonSerializerOptions
                );
            }

            /// <summary>
            /// A non-throwing form of Created. It returns true only when a non-null
            /// ApplicationReference was produced, and false for a non-201 status, a null body or a
            /// parse error.
            /// </summary>
            public bool TryCreated(out ApplicationReference? result)
            {
                // Reset first so the out value is null on every path where Created throws.
                result = default;

                try
                {
                    result = Created();
                }
                catch (Exception e)
                {
                    // Parse failures are logged with status 201 and not rethrown; the caller only
                    // sees the false result.
                    OnDeserializationErrorDefaultImplementation(e,System.Net.HttpStatusCode.Created);
                }

                // For a reference type, default is null, so this tests whether deserialization
                // produced an object.
                return result != default;
            }

            /// <summary>
            /// Logs the exception with the status the caller expected; the status is passed as a
            /// structured {code} value.
            /// </summary>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(
                    exception,
                    "An error occurred while deserializing the {code} response.",
                    httpStatusCode
                );
            }

            /// <returns>bool</returns>
            public bool IsDefault => !IsCreated;
            
            /// <summary>
            /// An error occurred while executing the requested operation.
            /// </summary>
            /// <returns>A Task containing <see cref="ErrorResponse"/></returns>
            public ErrorResponse? Default()
            {
                // Any status other than 201, including other 2xx codes such as 200, is treated as
                // an error reply and parsed as ErrorResponse.
                return IsDefault
                    ? JsonSerializer.Deserialize<ErrorResponse>(
                        RawContent,
                        _jsonSerializerOptions
                    )
                    : null;
            }

            /// <summary>
            /// A non-throwing form of Default. It returns false for a 201 reply, a null error body
            /// or a parse failure.
            /// </summary>
            public bool TryDefault(out ErrorResponse? result)
            {
                result = default;

                try
                {
                    result = Default();
                }
                catch (Exception e)
                {
                    // default for HttpStatusCode is 0, so error-body parse failures are logged
                    // with code 0, not with the actual status.
                    OnDeserializationErrorDefaultImplementation(e, default);
                }

                // True only when an ErrorResponse object was produced.
                return result != default;
            }
        }
        /// <summary>
        /// Success
        /// </summary>
        public class DeleteApplicationApiResponse : ApiResponse, IDeleteApplicationApiResponse
        {
            /// <summary>
            /// A logger used only when the error body of a delete reply cannot be parsed.
            /// </summary>
            public ILogger<DeleteApplicationApiResponse> Logger { get; }

            public DeleteApplicationApiResponse(
                ILogger<DeleteApplicationApiResponse> logger,
                HttpRequestMessage httpRequestMessage,
                HttpResponseMessage httpResponseMessage,
                string rawContent,
                string path,
                DateTime requestedAt,
                JsonSerializerOptions jsonSerializerOptions
            ) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                this.Logger = logger;
            }

            /// <returns>bool</returns>
            public bool IsNoContent => System.Net.HttpStatusCode.NoContent == StatusCode;

            /// <returns>bool</returns>
            public bool IsDefault => !IsNoContent;
            
            /// <summary>
            /// An error occurred while executing the requested operation.
            /// </summary>
            /// <returns>A Task containing <see cref="ErrorResponse"/></returns>
            public ErrorResponse? Default()
            {
                // Status 204 gives null with no parsing. Any other status, including 200, parses
                // the buffered body as ErrorResponse. An empty body there makes JsonSerializer
                // throw.
                return IsDefault
                    ? JsonSerializer.Deserialize<ErrorResponse>(
                        RawContent,
                        _jsonSerializerOptions
                    )
                    : null;
            }

            /// <summary>
            /// A non-throwing form of Default. A 204 reply returns false because there is no error
            /// object.
            /// </summary>
            public bool TryDefault(out ErrorResponse? result)
            {
                result = default;

                try
                {
                    result = Default();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, default);
                }

                return result != default;
            }

            /// <summary>
            /// Logs a parse failure together with the status passed in, which is 0 from TryDefault.
            /// </summary>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(
                    exception,
                    "An error occurred while deserializing the {code} response.",
                    httpStatusCode
                );
            }
        }
        /// <summary>
        /// Success
        /// </summary>
        public class GetApplicationApiResponse : ApiResponse, IGetApplicationApiResponse
        {
            /// <summary>
            /// A logger for parse failures in TryOk and TryDefault of the get-one reply.
            /// </summary>
            public ILogger<GetApplicationApiResponse> Logger { get; }

            public GetApplicationApiResponse(
                ILogger<GetApplicationApiResponse> logger,
                HttpRequestMessage httpRequestMessage,
                HttpResponseMessage httpResponseMessage,
                string rawContent,
                string path,
                DateTime requestedAt,
                JsonSerializerOptions jsonSerializerOptions
            ) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                this.Logger = logger;
            }

            /// <returns>bool</returns>
            public bool IsOk => System.Net.HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Success
            /// </summary>
            /// <returns>A Task containing <see cref="GetApplication"/></returns>
            public GetApplication? Ok()
            {
                // Returns null for any status except 200, so an error reply is never parsed as a
                // GetApplication.
                if (!IsOk)
                {
                    return null;
                }

                // Parses the buffered text again on every call. Malformed JSON throws and the
                // literal null gives null.
                return JsonSerializer.Deserialize<GetApplication>(
                    RawContent,
                    _jsonSerializerOptions
                );
            }

            /// <summary>
            /// Returns true only when a 200 reply parsed into a non-null GetApplication. Parse
            /// errors are logged with status 200.
            /// </summary>
            public bool TryOk(out GetApplication? result)
            {
                result = default;

                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e,System.Net.HttpStatusCode.OK);
                }

                // default is null for this reference type, so this tests for a parsed object.
                return result != default;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(
                    exception,
                    "An error occurred while deserializing the {code} response.",
                    httpStatusCode
                );
            }

            /// <returns>bool</returns>
            public bool IsDefault => !IsOk;
            
            /// <summary>
            /// An error occurred while executing the requested operation.
            /// </summary>
            /// <returns>A Task containing <see cref="ErrorResponse"/></returns>
            public ErrorResponse? Default()
            {
                // Every status except 200 is treated as an error reply and parsed as
                // ErrorResponse.
                return IsDefault
                    ? JsonSerializer.Deserialize<ErrorResponse>(
                        RawContent,
                        _jsonSerializerOptions
                    )
                    : null;
            }

            /// <summary>
            /// A non-throwing form of Default. Parse failures are logged with status code 0.
            /// </summary>
            public bool TryDefault(out ErrorResponse? result)
            {
                result = default;

                try
                {
                    result = Default();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, default);
                }

                return result != default;
            }
        }
        /// <summary>
        /// Success
        /// </summary>
        public class GetApplicationListApiResponse : ApiResponse, IGetApplicationListApiResponse
        {
            /// <summary>
            /// A logger for parse failures in TryOk and TryDefault of the list reply.
            /// </summary>
            public ILogger<GetApplicationListApiResponse> Logger { get; }

            public GetApplicationListApiResponse(
                ILogger<GetApplicationListApiResponse> logger,
                HttpRequestMessage httpRequestMessage,
                HttpResponseMessage httpResponseMessage,
                string rawContent,
                string path,
                DateTime requestedAt,
                JsonSerializerOptions jsonSerializerOptions
            ) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                this.Logger = logger;
            }

            /// <returns>bool</returns>
            public bool IsOk => System.Net.HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Success
            /// </summary>
            /// <returns>A Task containing <see cref="ApplicationList"/></returns>
            public ApplicationList? Ok()
            {
                // Only a 200 reply is parsed as an ApplicationList. Other statuses give null.
                if (!IsOk)
                {
                    return null;
                }

                return JsonSerializer.Deserialize<ApplicationList>(
                    RawContent,
                    _jsonSerializerOptions
                );
            }

            /// <summary>
            /// Returns true only when a 200 body parsed into a non-null ApplicationList. An
            /// exception is logged and turned into false.
            /// </summary>
            public bool TryOk(out ApplicationList? result)
            {
                result = default;

                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e,System.Net.HttpStatusCode.OK);
                }

                return result != default;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(
                    exception,
                    "An error occurred while deserializing the {code} response.",
                    httpStatusCode
                );
            }

            /// <returns>bool</returns>
            public bool IsDefault => !IsOk;
            
            /// <summary>
            /// An error occurred while executing the requested operation.
            /// </summary>
            /// <returns>A Task containing <see cref="ErrorResponse"/></returns>
            public ErrorResponse? Default()
            {
                // Any non-200 status is parsed as ErrorResponse from the buffered text.
                return IsDefault
                    ? JsonSerializer.Deserialize<ErrorResponse>(
                        RawContent,
                        _jsonSerializerOptions
                    )
                    : null;
            }

            /// <summary>
            /// A non-throwing form of Default. It returns false on a 200 reply, a null body or a
            /// parse failure.
            /// </summary>
            public bool TryDefault(out ErrorResponse? result)
            {
                result = default;

                try
                {
                    result = Default();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, default);
                }

                return result != default;
            }
        }
        /// <summary>
        /// Success
        /// </summary>
        public class RegisterApplicationApiResponse : ApiResponse, IRegisterApplicationApiResponse
        {
            /// <summary>
            /// A logger for parse failures in TryCreated and TryDefault of the register reply.
            /// </summary>
            public ILogger<RegisterApplicationApiResponse> Logger { get; }

            public RegisterApplicationApiResponse(
                ILogger<RegisterApplicationApiResponse> logger,
                HttpRequestMessage httpRequestMessage,
                HttpResponseMessage httpResponseMessage,
                string rawContent,
                string path,
                DateTime requestedAt,
                JsonSerializerOptions jsonSerializerOptions
            ) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                this.Logger = logger;
            }

            /// <returns>bool</returns>
            public bool IsCreated => System.Net.HttpStatusCode.Created == StatusCode;

            /// <summary>
            /// Success
            /// </summary>
            /// <returns>A Task containing <see cref="ApplicationReference"/></returns>
            public ApplicationReference? Created()
            {
                // Like CreateApplicationApiResponse, only status 201 is parsed as an
                // ApplicationReference.
                if (!IsCreated)
                {
                    return null;
                }

                return JsonSerializer.Deserialize<ApplicationReference>(
                    RawContent,
                    _jsonSerializerOptions
                );
            }

            /// <summary>
            /// Returns true only for a 201 reply whose body parsed into a non-null
            /// ApplicationReference. Failures are logged with status 201.
            /// </summary>
            public bool TryCreated(out ApplicationReference? result)
            {
                result = default;

                try
                {
                    result = Created();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e,System.Net.HttpStatusCode.Created);
                }

                return result != default;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(
                    exception,
                    "An error occurred while deserializing the {code} response.",
                    httpStatusCode
                );
            }

            /// <returns>bool</returns>
            public bool IsDefault => !IsCreated;
            
            /// <summary>
            /// An error occurred while executing the requested operation.
            /// </summary>
            /// <returns>A Task containing <see cref="ErrorResponse"/></returns>
            public ErrorResponse? Default()
            {
                // Any status other than 201, including 200 or 204, is parsed as an ErrorResponse.
                return IsDefault
                    ? JsonSerializer.Deserialize<ErrorResponse>(
                        RawContent,
                        _jsonSerializerOptions
                    )
                    : null;
            }

            /// <summary>
            /// A non-throwing form of Default. Parse exceptions are logged with code 0 and turned
            /// into a false result.
            /// </summary>
            public bool TryDefault(out ErrorResponse? result)
            {
                result = default;

                try
                {
                    result = Default();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, default);
                }

                // True only when an ErrorResponse object was produced.
                return result != default;
            }
        }
    }
}
