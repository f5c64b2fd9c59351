using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;

using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed partial class FlashApplicationApi : IFlashApplicationApi
    {
        private JsonSerializerOptions _jsonSerializerOptions;
        /// <summary>
        /// The logger factory
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger
        /// </summary>
        public ILogger<FlashApplicationApi> Logger { get; }

        /// <summary>
        /// An <see cref="HttpClient"/> used to send the request
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// A container for the FlashApplicationApi <see cref="Events"/>
        /// </summary>
        public FlashApplicationApiEvents Events { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlashApplicationApi"/> class using Dependency Injection.
        /// </summary>
        /// <param name="httpClient">An instance of <see cref="HttpClient"/> (using Dependency Injection) used to send the request.</param>
        /// <param name="loggerFactory">An instance of <see cref="ILoggerFactory"/> (using Dependency Injection) used to create a logger which can be used to log various messages, for example errors or general information about the flow of the execution.</param>
        /// <param name="logger">An instance of <see cref="ILogger"/> (using Dependency Injection) used to to log messages from the FlashApplicationApi.</param>
        /// <param name="flashApplicationApiEvents">A configuration object containing action events (callbacks) which are triggered upon <see cref="FlashApplicationApi"/> events (e.g. execution of an API operation).</param>
        /// <param name="jsonSerializerOptionsProvider">Provides the JsonSerializerOptions.</param>
        /// <exception cref="ArgumentNullException"></exception>
        public FlashApplicationApi(
            ILogger<FlashApplicationApi> logger,
            ILoggerFactory loggerFactory,
            HttpClient httpClient,
            JsonSerializerOptionsProvider jsonSerializerOptionsProvider,
            FlashApplicationApiEvents flashApplicationApiEvents
        )
        {
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            Logger = loggerFactory.CreateLogger<FlashApplicationApi>();
            HttpClient = httpClient;

            Events = flashApplicationApiEvents;
        }


            /// <summary>
            /// This checks for null only. It places no limits on length or format, and it does not
            /// check the handle.
            /// </summary>
            void ValidateConfigureFlashApplication(PatchApplication patchApplication, string xClientName, string xDate, string xSignature, string xTag, string userAgent)
            {
                if (patchApplication == null)
                    throw new ArgumentNullException(nameof(patchApplication));
        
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



            /// <summary>
            /// The elapsed seconds are taken from the response's DownloadedAt minus RequestedAt, so
            /// they are the send-plus-read time of this one call.
            /// </summary>
            private void AfterConfigureFlashApplicationDefaultImplementation(IConfigureFlashApplicationApiResponse apiResponseLocalVar, PatchApplication patchApplication, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent)
            {
                Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
            }

            private void OnErrorConfigureFlashApplicationDefaultImplementation(Exception exception, string pathFormat, string path, PatchApplication patchApplication, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent)
            {
                Logger.LogError(exception, "An error occurred while sending the request to the server.");
            }

            /// <summary>
            /// PATCH /storage/flash/applications/{handle} Updates an existing flash application 
            /// </summary>
            /// <remarks>
            /// Path: &#x60;/storage/flash/applications/{handle}&#x60;
            /// </remarks>
            /// <param name="patchApplication"></param>
            /// <param name="handle"></param>
            /// <param name="xClientName">The client name.</param>
            /// <param name="xDate">The current date as timestamp in UTC (RFC 1123).</param>
            /// <param name="xSignature">Base64 encoded SHA256 hash comprised of &#x60;httpMethod + &#x27;\\n&#x27; + path + &#x27;\\n&#x27; + clientId + &#x27;\\n&#x27; + date + &#x27;\\n&#x27; + tag&#x60; encrypted with the shared secret key.</param>
            /// <param name="xTag">A random tag. Should be at least 16 bytes long.</param>
            /// <param name="userAgent">The identification string of the client&#x27;s software. (probably obsolete)</param>
            /// <param name="cancellationToken">Cancellation token will be passed to the network request and the logger.</param>
            /// <exception cref="OperationCanceledException">A token that may be used to cancel the ongoing operation.</exception>
            /// <returns>Task of ApiResponse (ApplicationReference)</returns>
            /// <exception cref="ArgumentNullException"></exception>
            public async Task<IConfigureFlashApplicationApiResponse?> ConfigureFlashApplicationOrDefaultAsync(PatchApplication patchApplication, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default)
            {
                try
                {
                    // This wrapper swallows every exception, including OperationCanceledException,
                    // and returns null. The exception has still been logged and reported to
                    // listeners by the inner call.
                    return await ConfigureFlashApplicationAsync(patchApplication, handle, xClientName, xDate, xSignature, xTag, userAgent, cancellationToken).ConfigureAwait(false);
                }
                catch (Exception)
                {
                    // A null return means only that an exception occurred. A non-success HTTP
                    // status still returns a response object.
                    return default;
                }
            }

            /// <summary>
            /// PATCH /storage/flash/applications/{handle} Updates an existing flash application 
            /// </summary>
            /// <remarks>
            /// Path: &#x60;/storage/flash/applications/{handle}&#x60;
            /// </remarks>
            /// <param name="patchApplication"></param>
            /// <param name="handle"></param>
            /// <param name="xClientName">The client name.</param>
            /// <param name="xDate">The current date as timestamp in UTC (RFC 1123).</param>
            /// <param name="xSignature">Base64 encoded SHA256 hash comprised of &#x60;httpMethod + &#x27;\\n&#x27; + path + &#x27;\\n&#x27; + clientId + &#x27;\\n&#x27; + date + &#x27;\\n&#x27; + tag&#x60; encrypted with the shared secret key.</param>
            /// <param name="xTag">A random tag. Should be at least 16 bytes long.</param>
            /// <param name="userAgent">The identification string of the client&#x27;s software. (probably obsolete)</param>
            /// <param name="cancellationToken">Cancellation token will be passed to the network request and the logger.</param>
            /// <exception cref="OperationCanceledException">A token that may be used to cancel the ongoing operation.</exception>
            /// <returns>Task of ApiResponse</returns>
            /// <exception cref="ArgumentNullException"></exception>
            public async Task<IConfigureFlashApplicationApiResponse> ConfigureFlashApplicationAsync(PatchApplication patchApplication, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, CancellationToken cancellationToken = default)
            {
        // This is declared outside the try so the catch block can still report the path. If the
        // failure happens before Path is assigned (for example, in validation), the reported path
        // is the builder's default.
        UriBuilder uriBuilderLocalVar = new UriBuilder();

                try
                {
                    #region Validate Parameters

                    // Validation only rejects null. Empty strings pass through and are sent as
                    // empty header values.
                    ValidateConfigureFlashApplication(patchApplication, xClientName, xDate, xSignature, xTag, userAgent);

                    #endregion Validate Parameters

                    using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                    {
                        // Only host, port and scheme are taken from BaseAddress. Any path segment
                        // in BaseAddress is dropped, because Path is overwritten with the full
                        // absolute path below. BaseAddress must be set, or this line throws and
                        // the error handlers run.
                        uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                        uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                        uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                        // UriBuilder escapes the braces when Path is assigned, so the placeholder
                        // reads back as %7Bhandle%7D and the Replace on the next line must match
                        // that escaped form rather than the literal braces.
                        uriBuilderLocalVar.Path = "/api/application/v1.0/storage/flash/applications/{handle}";
                        // The handle is escaped as data so that a negative value keeps its minus
                        // sign as a plain path character. Example: handle 42 turns the path into
                        // /api/application/v1.0/storage/flash/applications/42.
                        uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                        // The signature, date, tag and client name are sent exactly as supplied.
                        // The caller must compute X-Signature over the same method, path, date and
                        // tag, because nothing here recomputes or checks it.
                        httpRequestMessageLocalVar.Headers.Add("X-Client-Name", ClientUtils.ParameterToString(xClientName, "o")); // header parameter
            httpRequestMessageLocalVar.Headers.Add("X-Date", ClientUtils.ParameterToString(xDate, "o")); // header parameter
            httpRequestMessageLocalVar.Headers.Add("X-Signature", ClientUtils.ParameterToString(xSignature, "o")); // header parameter
            httpRequestMessageLocalVar.Headers.Add("X-Tag", ClientUtils.ParameterToString(xTag, "o")); // header parameter
            httpRequestMessageLocalVar.Headers.Add("User-Agent", ClientUtils.ParameterToString(userAgent, "o")); // header parameter
	
                        // A body that is a Stream is sent as raw bytes. Anything else is
                        // serialized to JSON with the shared serializer options, so the JSON
                        // naming follows the options provider.
                        httpRequestMessageLocalVar.Content = (patchApplication as object as Stream) != null
                            ? new StreamContent((Stream)(object)patchApplication)
                            : new StringContent(System.Text.Json.JsonSerializer.Serialize(patchApplication, _jsonSerializerOptions));
                        httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                        String contentTypeLocalVar = ClientUtils.SelectHeaderContentType(new String[] { "application/json" });
                        // The content type is applied only when there is a body, because content
                        // headers cannot exist without content.
                        if (contentTypeLocalVar != null && httpRequestMessageLocalVar.Content is not null)
                        {
                            httpRequestMessageLocalVar.Content.Headers.ContentType = new MediaTypeHeaderValue(contentTypeLocalVar);
                        }
                        
                        String acceptLocalVar = ClientUtils.SelectHeaderAccept(new String[] { "application/json" });
                        if (acceptLocalVar != null)
                        {
                            httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                        }
                        // The method is set after the URI and headers. The request is not sent
                        // until SendAsync, so this order carries no meaning beyond readability.
                        httpRequestMessageLocalVar.Method = new HttpMethod("PATCH");

                        // The timestamp is taken immediately before sending. The logged duration
                        // therefore covers the network round trip plus reading the body, but not
                        // request construction.
                        DateTime requestedAtLocalVar = DateTime.UtcNow;

                        using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                        {
                            // The body is read fully into a string while the response is still
                            // open. The wrapper built next keeps only this string, because the
                            // HttpResponseMessage is disposed when the using block ends.
                            string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                            // The path passed here is the template, not the concrete URI, so logs
                            // and listeners see the same path for every handle.
                            ConfigureFlashApplicationApiResponse apiResponseLocalVar = new ConfigureFlashApplicationApiResponse(LoggerFactory.CreateLogger<ConfigureFlashApplicationApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, path: "/storage/flash/applications/{handle}", requestedAt: requestedAtLocalVar, jsonSerializerOptions: _jsonSerializerOptions);

                            // Logging runs before listeners are notified. If a listener throws,
                            // the catch below logs and reports that exception as a request error,
                            // even though the response already arrived.
                            AfterConfigureFlashApplicationDefaultImplementation(apiResponseLocalVar, patchApplication, handle, xClientName, xDate, xSignature, xTag, userAgent);

                            Events.ExecuteOnConfigureFlashApplication(apiResponseLocalVar);

                            return apiResponseLocalVar;
                        }
                    }
                }
                catch(Exception e)
                {
                    OnErrorConfigureFlashApplicationDefaultImplementation(e, "/storage/flash/applications/{handle}", uriBuilderLocalVar.Path, patchApplication, handle, xClientName, xDate, xSignature, xTag, userAgent);
                    Events.ExecuteOnErrorConfigureFlashApplication(e);
                    throw;
                }
            }
        
            private void AfterGetFlashApplicationDefaultImplementation(IGetFlashApplicationApiResponse apiResponseLocalVar, long handle)
            {
                Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
            }

            private void OnErrorGetFlashApplicationDefaultImplementation(Exception exception, string pathFormat, string path, long handle)
            {
                Logger.LogError(exception, "An error occurred while sending the request to the server.");
            }

            /// <summary>
            /// GET /storage/flash/applications/{handle} Request detailed information about and existing flash application 
            /// </summary>
            /// <remarks>
            /// Path: &#x60;/storage/flash/applications/{handle}&#x60;
            /// </remarks>
            /// <param name="handle"></param>
            /// <param name="cancellationToken">Cancellation token will be passed to the network request and the logger.</param>
            /// <exception cref="OperationCanceledException">A token that may be used to cancel the ongoing operation.</exception>
            /// <returns>Task of ApiResponse (GetApplication)</returns>
            /// <exception cref="ArgumentNullException"></exception>
            public async Task<IGetFlashApplicationApiResponse?> GetFlashApplicationOrDefaultAsync(long handle, CancellationToken cancellationToken = default)
            {
                try
                {
                    // Any exception, including cancellation, becomes a null result here. Callers
                    // cannot tell a timeout from a validation failure.
                    return await GetFlashApplicationAsync(handle, cancellationToken).ConfigureAwait(false);
                }
                catch (Exception)
                {
                    return default;
                }
            }

            /// <summary>
            /// GET /storage/flash/applications/{handle} Request detailed information about and existing flash application 
            /// </summary>
            /// <remarks>
            /// Path: &#x60;/storage/flash/applications/{handle}&#x60;
            /// </remarks>
            /// <param name="handle"></param>
            /// <param name="cancellationToken">Cancellation token will be passed to the network request and the logger.</param>
            /// <exception cref="OperationCanceledException">A token that may be used to cancel the ongoing operation.</exception>
            /// <returns>Task of ApiResponse</returns>
            /// <exception cref="ArgumentNullException"></exception>
            public async Task<IGetFlashApplicationApiResponse> GetFlashApplicationAsync(long handle, CancellationToken cancellationToken = default)
            {
        // This is kept outside the try so the catch can log the path it had reached when the
        // failure occurred.
        UriBuilder uriBuilderLocalVar = new UriBuilder();

                

                try
                {
                    using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                    {
                        // BaseAddress must be set. Only its host, port and scheme are used.
                        uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                        uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                        uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                        uriBuilderLocalVar.Path = "/api/application/v1.0/storage/flash/applications/{handle}";
                        // This must match the escaped placeholder that UriBuilder produces when
                        // Path is assigned.
                        uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                        httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                        String acceptLocalVar = ClientUtils.SelectHeaderAccept(new String[] { "application/json" });
                        if (acceptLocalVar != null)
                        {
                            httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                        }
                        httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                        DateTime requestedAtLocalVar = DateTime.UtcNow;

                        using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                        {
                            // The body is buffered as a string because the response is disposed at
                            // the end of this using block.
                            string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                            GetFlashApplicationApiResponse apiResponseLocalVar = new GetFlashApplicationApiResponse(LoggerFactory.CreateLogger<GetFlashApplicationApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, path: "/storage/flash/applications/{handle}", requestedAt: requestedAtLocalVar, jsonSerializerOptions: _jsonSerializerOptions);

                            AfterGetFlashApplicationDefaultImplementation(apiResponseLocalVar, handle);

                            // If a listener throws, the catch block below reports it as a request
                            // error and the caller receives the exception instead of the response.
                            Events.ExecuteOnGetFlashApplication(apiResponseLocalVar);

                            return apiResponseLocalVar;
                        }
                    }
                }
                catch(Exception e)
                {
                    OnErrorGetFlashApplicationDefaultImplementation(e, "/storage/flash/applications/{handle}", uriBuilderLocalVar.Path, handle);
                    Events.ExecuteOnErrorGetFlashApplication(e);
                    throw;
                }
            }
        
            private void AfterGetFlashApplicationListDefaultImplementation(IGetFlashApplicationListApiResponse apiResponseLocalVar)
            {
                Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
            }

            private void OnErrorGetFlashApplicationListDefaultImplementation(Exception exception, string pathFormat, string path)
            {
                Logger.LogError(exception, "An error occurred while sending the request to the server.");
            }

            /// <summary>
            /// GET /storage/flash/applications Request a list of all existing flash applications 
            /// </summary>
            /// <remarks>
            /// Path: &#x60;/storage/flash/applications&#x60;
            /// </remarks>
            /// <param name="cancellationToken">Cancellation token will be passed to the network request and the logger.</param>
            /// <exception cref="OperationCanceledException">A token that may be used to cancel the ongoing operation.</exception>
            /// <returns>Task of ApiResponse (ApplicationList)</returns>
            public async Task<IGetFlashApplicationListApiResponse?> GetFlashApplicationListOrDefaultAsync(CancellationToken cancellationToken = default)
            {
                try
                {
                    // A null return hides the reason for failure. Use the non-OrDefault method to
                    // observe the exception.
                    return await GetFlashApplicationListAsync(cancellationToken).ConfigureAwait(false);
                }
                catch (Exception)
                {
                    return default;
                }
            }

            /// <summary>
            /// GET /storage/flash/applications Request a list of all existing flash applications 
            /// </summary>
            /// <remarks>
            /// Path: &#x60;/storage/flash/applications&#x60;
            /// </remarks>
            /// <param name="cancellationToken">Cancellation token will be passed to the network request and the logger.</param>
            /// <exception cref="OperationCanceledException">A token that may be used to cancel the ongoing operation.</exception>
            /// <returns>Task of ApiResponse</returns>
            public async Task<IGetFlashApplicationListApiResponse> GetFlashApplicationListAsync(CancellationToken cancellationToken = default)
            {
        UriBuilder uriBuilderLocalVar = new UriBuilder();

                

                try
                {
                    using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                    {
                        uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                        uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                        uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                        // This endpoint has no placeholder, so no Replace step is needed.
                        uriBuilderLocalVar.Path = "/api/application/v1.0/storage/flash/applications";

                        httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                        String acceptLocalVar = ClientUtils.SelectHeaderAccept(new String[] { "application/json" });
                        if (acceptLocalVar != null)
                        {
                            httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                        }
                        httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                        DateTime requestedAtLocalVar = DateTime.UtcNow;

                        using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                        {
                            // An empty list still arrives as a body and is kept as raw text for
                            // later deserialization.
                            string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                            GetFlashApplicationListApiResponse apiResponseLocalVar = new GetFlashApplicationListApiResponse(LoggerFactory.CreateLogger<GetFlashApplicationListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, path: "/storage/flash/applications", requestedAt: requestedAtLocalVar, jsonSerializerOptions: _jsonSerializerOptions);

                            AfterGetFlashApplicationListDefaultImplementation(apiResponseLocalVar);

                            // Listeners run synchronously on the calling path before the response
                            // is returned.
                            Events.ExecuteOnGetFlashApplicationList(apiResponseLocalVar);

                            return apiResponseLocalVar;
                        }
                    }
                }
                catch(Exception e)
                {
                    OnErrorGetFlashApplicationListDefaultImplementation(e, "/storage/flash/applications", uriBuilderLocalVar.Path);
                    Events.ExecuteOnErrorGetFlashApplicationList(e);
                    throw;
                }
            }
        
            private void AfterRemoveFlashApplicationDefaultImplementation(IRemoveFlashApplicationApiResponse apiResponseLocalVar, long handle)
            {
                Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
            }

            private void OnErrorRemoveFlashApplicationDefaultImplementation(Exception exception, string pathFormat, string path, long handle)
            {
                Logger.LogError(exception, "An error occurred while sending the request to the server.");
            }

            /// <summary>
            /// DELETE /storage/flash/applications/{handle} Removes an existing flash application 
            /// </summary>
            /// <remarks>
            /// Path: &#x60;/storage/flash/applications/{handle}&#x60;
            /// </remarks>
            /// <param name="handle"></param>
            /// <param name="cancellationToken">Cancellation token will be passed to the network request and the logger.</param>
            /// <exception cref="OperationCanceledException">A token that may be used to cancel the ongoing operation.</exception>
            /// <returns>Task of ApiResponse</returns>
            /// <exception cref="ArgumentNullException"></exception>
            public async Task<IRemoveFlashApplicationApiResponse?> RemoveFlashApplicationOrDefaultAsync(long handle, CancellationToken cancellationToken = default)
            {
                try
                {
                    // A null return means an exception occurred. A non-204 status still returns a
                    // response whose IsDefault is true.
                    return await RemoveFlashApplicationAsync(handle, cancellationToken).ConfigureAwait(false);
                }
                catch (Exception)
                {
                    return default;
                }
            }

            /// <summary>
            /// DELETE /storage/flash/applications/{handle} Removes an existing flash application 
            /// </summary>
            /// <remarks>
            /// Path: &#x60;/storage/flash/applications/{handle}&#x60;
            /// </remarks>
            /// <param name="handle"></param>
            /// <param name="cancellationToken">Cancellation token will be passed to the network request and the logger.</param>
            /// <exception cref="OperationCanceledException">A token that may be used to cancel the ongoing operation.</exception>
            /// <returns>Task of ApiResponse</returns>
            /// <exception cref="ArgumentNullException"></exception>
            public async Task<IRemoveFlashApplicationApiResponse> RemoveFlashApplicationAsync(long handle, CancellationToken cancellationToken = default)
            {
        UriBuilder uriBuilderLocalVar = new UriBuilder();

                

                try
                {
                    using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                    {
                        uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                        uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                        uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                        uriBuilderLocalVar.Path = "/api/application/v1.0/storage/flash/applications/{handle}";
                        uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                        httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                        String acceptLocalVar = ClientUtils.SelectHeaderAccept(new String[] { "application/json" });
                        if (acceptLocalVar != null)
                        {
                            httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                        }
                        httpRequestMessageLocalVar.Method = new HttpMethod("DELETE");

                        DateTime requestedAtLocalVar = DateTime.UtcNow;

                        using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                        {
                            // The body is read even for a 204 response. In that case it is
                            // typically empty, and the wrapper keeps that empty string.
                            string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                            RemoveFlashApplicationApiResponse apiResponseLocalVar = new RemoveFlashApplicationApiResponse(LoggerFactory.CreateLogger<RemoveFlashApplicationApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, path: "/storage/flash/applications/{handle}", requestedAt: requestedAtLocalVar, jsonSerializerOptions: _jsonSerializerOptions);

                            AfterRemoveFlashApplicationDefaultImplementation(apiResponseLocalVar, handle);

                            // If a listener throws, the delete may already have taken effect on
                            // the device, yet the caller sees an exception.
                            Events.ExecuteOnRemoveFlashApplication(apiResponseLocalVar);

                            return apiResponseLocalVar;
                        }
                    }
                }
                catch(Exception e)
                {
                    OnErrorRemoveFlashApplicationDefaultImplementation(e, "/storage/flash/applications/{handle}", uriBuilderLocalVar.Path, handle);
                    Events.ExecuteOnErrorRemoveFlashApplication(e);
                    throw;
                }
            }
    }
}
