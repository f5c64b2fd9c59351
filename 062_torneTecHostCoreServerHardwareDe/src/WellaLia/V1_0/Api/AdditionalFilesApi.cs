#pragma warning disable 1591

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed class AdditionalFilesApi : IAdditionalFilesApi
    {
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory.
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }
        /// <summary>
        /// The logger.
        /// </summary>
        public ILogger<AdditionalFilesApi> Logger { get; }
        /// <summary>
        /// An instance of HttpClient.
        /// </summary>
        public HttpClient HttpClient { get; }
        /// <summary>
        /// An instance of AdditionalFilesApiEvents allowing to hook into functions before making the http request and after receiving the http response.
        /// Executes also registered exception handlers in case of errors.
        /// </summary>
        public AdditionalFilesApiEvents Events { get; }


        /// <summary>
        /// Initializes a new instance of the <see cref="AdditionalFilesApi"/> class.
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="loggerFactory"></param>
        /// <param name="httpClient">An instance of HttpClient.</param>
        /// <param name="jsonSerializerOptionsProvider">An instance of <see cref="JsonSerializerOptions"/> providing needed serialization options.</param>
        /// <param name="additionalFilesApiEvents">Events</param>
        /// <exception cref="ArgumentNullException"></exception>
        public AdditionalFilesApi(ILogger<AdditionalFilesApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, AdditionalFilesApiEvents additionalFilesApiEvents)
        {
            // The options object is read once here and shared by every response this client
            // creates. Later changes to the provider are not picked up after construction.
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            // The logger argument is not used. The logger is always created from the factory, so
            // both arguments must be supplied but only the factory takes effect.
            Logger = LoggerFactory.CreateLogger<AdditionalFilesApi>();
            HttpClient = httpClient;
            Events = additionalFilesApiEvents;
        }

        /// <summary>
        /// Executed after the request (and returns a IDownloadFileApiResponse) and before the provided Action onDownloadFile.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="id">PID of the process (&lt;processId&gt;) for which the file is to be downloaded.</param>
        /// <param name="fileId">ID of a file that is part of the workspace of the process (&lt;processId&gt;).&lt;/br&gt;  To get the ID of the additional files, make a GET request to get the process workspace that contains the files (&lt;processId&gt;).</param>
        /// <param name="handle">Application handle.</param>
        private void AfterDownloadFileDefaultImplementation(IDownloadFileApiResponse apiResponseLocalVar, int id, int fileId, long handle)
        {
            // The elapsed time is DownloadedAt minus RequestedAt, in seconds. For example, 0.25
            // seconds is written left-aligned in a nine-character column.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Executed in case of an error, after the provided Action onErrorDownloadFile.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>
        /// <param name="id">PID of the process (&lt;processId&gt;) for which the file is to be downloaded.</param>
        /// <param name="fileId">ID of a file that is part of the workspace of the process (&lt;processId&gt;).&lt;/br&gt;  To get the ID of the additional files, make a GET request to get the process workspace that contains the files (&lt;processId&gt;).</param>
        /// <param name="handle">Application handle.</param>
        private void OnErrorDownloadFileDefaultImplementation(Exception exception, string pathFormat, string path, int id, int fileId, long handle)
        {
            // Only the exception is logged. The route and ids passed to this method are not
            // written out.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc />
        /// <exception cref="WebApiException"></exception>
        public async Task<IDownloadFileApiResponse?> DownloadFileOrDefaultAsync(int id, int fileId, long handle, CancellationToken cancellationToken = default)
        {
            // Any exception from DownloadFileAsync, including cancellation, is turned into a null
            // result. Logging and error handlers have already run inside DownloadFileAsync before
            // the null is returned.
            try
            {
                return await DownloadFileAsync(id, fileId, handle, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Downloads a file. Given id must match a file for the given process. To get available files for a given process use corresponding GET request.
        /// </summary>
        /// <exception cref="WebApiException"></exception>
        /// <param name="id">PID of the process (&lt;processId&gt;) for which the file is to be downloaded.</param>
        /// <param name="fileId">ID of a file that is part of the workspace of the process (&lt;processId&gt;).&lt;/br&gt;  To get the ID of the additional files, make a GET request to get the process workspace that contains the files (&lt;processId&gt;).</param>
        /// <param name="handle">Application handle.</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns><see cref="Task"/>IDownloadFileApiResponse</returns>
        public async Task<IDownloadFileApiResponse> DownloadFileAsync(int id, int fileId, long handle, CancellationToken cancellationToken = default)
        {
            // The builder is created outside the try block so that the catch block can still
            // report the path that was built so far. If the failure happens early, that path is
            // still the builder's default.
            UriBuilder uriBuilderLocalVar = new();
            try
            {
                using HttpRequestMessage httpRequestMessageLocalVar = new();
                // Host, port and scheme are copied from BaseAddress, but any path on BaseAddress
                // is dropped, because Path is overwritten below with an absolute "/api/..." path.
                // BaseAddress must be set on the HttpClient, or this line throws before any
                // request is made.
                uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                uriBuilderLocalVar.Port = HttpClient.BaseAddress!.Port;
                uriBuilderLocalVar.Scheme = HttpClient.BaseAddress!.Scheme;

                // The doubled braces in this interpolated string produce literal "{handle}",
                // "{id}" and "{fileId}" placeholders. When the UriBuilder.Path setter stores them,
                // it escapes each brace as %7B and %7D, which is why the replacements below search
                // for the escaped form and not the raw braces.
                uriBuilderLocalVar.Path = $"/api/application/v1.0/applications/{{handle}}/processes/{{id}}/files/{{fileId}}/download";
                // This replacement matches only the escaped placeholder "%7Bid%7D". If the path
                // were ever stored without escaping, no placeholder would match and the literal
                // braces would be sent as they are.
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7BfileId%7D", Uri.EscapeDataString(fileId.ToString()));
                // Handle is a long, so it is formatted with long.ToString(). For example,
                // 4294967296 becomes the segment "4294967296". Escaping changes nothing for plain
                // digits but would protect a negative sign or any other character.
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                // Both media types are offered because a failed download may return a JSON error
                // body instead of file bytes.
                string? acceptLocalVar = ClientUtils.SelectHeaderAccept("application/octet-stream", "application/json");
                if (acceptLocalVar != null)
                {
                    // The Accept header is added only when a media type was selected. A null
                    // result leaves the request without an Accept header.
                    httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                }

                httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                // The time is taken in UTC just before sending, so the elapsed-time log entry
                // counts only the round trip and reading the body, not building the request.
                DateTime requestedAtLocalVar = DateTime.UtcNow;

                using HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false);
                // The whole body is read as a string before the response object is built. This
                // also applies to the octet-stream download, so the complete payload is held in
                // memory as text; its bytes are kept as well for Ok.
                string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                // The path passed here is the unexpanded template without the
                // "/api/application/v1.0" prefix, so log entries and handlers can group calls per
                // endpoint whatever the id values are.
                DownloadFileApiResponse apiResponseLocalVar = new(LoggerFactory.CreateLogger<DownloadFileApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}/processes/{id}/files/{fileId}/download", requestedAtLocalVar, _jsonSerializerOptions) { ContentBytes = await httpResponseMessageLocalVar.Content.ReadAsByteArrayAsync().ConfigureAwait(false) };

                // The built-in logging runs before the registered event handlers, so the entry is
                // written even if a handler throws. If a handler throws, the catch block below
                // also runs the error path for this request.
                AfterDownloadFileDefaultImplementation(apiResponseLocalVar, id, fileId, handle);

                Events.ExecuteOnDownloadFile(apiResponseLocalVar);

                return apiResponseLocalVar;
            }
            catch (Exception e)
            {
                // The error path always logs first, then notifies the registered handlers, then
                // rethrows with "throw;" so the original stack trace is kept. Cancellation and
                // network exceptions reach the caller after the handlers have seen them.
                OnErrorDownloadFileDefaultImplementation(e, "/applications/{handle}/processes/{id}/files/{fileId}/download", uriBuilderLocalVar.Path, id, fileId, handle);
                Events.ExecuteOnErrorDownloadFile(e);
                throw;
            }
        }

        /// <summary>
        /// Executed after the request (and returns a IGetFileInfoApiResponse) and before the provided Action onGetFileInfo.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="id">PID of the process (&lt;processId&gt;).</param>
        /// <param name="fileId">ID of a file that is part of the workspace of the process (&lt;processId&gt;).&lt;/br&gt;  To get the ID of the additional files, make a GET request to get the process workspace that contains the files (&lt;processId&gt;).</param>
        /// <param name="handle">Application handle.</param>
        private void AfterGetFileInfoDefaultImplementation(IGetFileInfoApiResponse apiResponseLocalVar, int id, int fileId, long handle)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Executed in case of an error, after the provided Action onErrorGetFileInfo.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>
        /// <param name="id">PID of the process (&lt;processId&gt;).</param>
        /// <param name="fileId">ID of a file that is part of the workspace of the process (&lt;processId&gt;).&lt;/br&gt;  To get the ID of the additional files, make a GET request to get the process workspace that contains the files (&lt;processId&gt;).</param>
        /// <param name="handle">Application handle.</param>
        private void OnErrorGetFileInfoDefaultImplementation(Exception exception, string pathFormat, string path, int id, int fileId, long handle)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc />
        /// <exception cref="WebApiException"></exception>
        public async Task<IGetFileInfoApiResponse?> GetFileInfoOrDefaultAsync(int id, int fileId, long handle, CancellationToken cancellationToken = default)
        {
            // Every failure is turned into null, so a null here cannot tell a failed request apart
            // from a cancelled one. A non-200 reply still returns a response object and not null.
            try
            {
                return await GetFileInfoAsync(id, fileId, handle, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the specific additional file for the given process and given file id (Format: xml)
        /// </summary>
        /// <exception cref="WebApiException"></exception>
        /// <param name="id">PID of the process (&lt;processId&gt;).</param>
        /// <param name="fileId">ID of a file that is part of the workspace of the process (&lt;processId&gt;).&lt;/br&gt;  To get the ID of the additional files, make a GET request to get the process workspace that contains the files (&lt;processId&gt;).</param>
        /// <param name="handle">Application handle.</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns><see cref="Task"/>IGetFileInfoApiResponse</returns>
        public async Task<IGetFileInfoApiResponse> GetFileInfoAsync(int id, int fileId, long handle, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new();
            try
            {
                using HttpRequestMessage httpRequestMessageLocalVar = new();
                uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                uriBuilderLocalVar.Port = HttpClient.BaseAddress!.Port;
                uriBuilderLocalVar.Scheme = HttpClient.BaseAddress!.Scheme;

                uriBuilderLocalVar.Path = $"/api/application/v1.0/applications/{{handle}}/processes/{{id}}/files/{{fileId}}";
                // The placeholders are replaced one at a time. The order does not matter, because
                // no substituted number can contain another placeholder.
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7BfileId%7D", Uri.EscapeDataString(fileId.ToString()));
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                string? acceptLocalVar = ClientUtils.SelectHeaderAccept("application/json");
                if (acceptLocalVar != null)
                {
                    httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                }

                httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                DateTime requestedAtLocalVar = DateTime.UtcNow;

                using HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false);
                string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                GetFileInfoApiResponse apiResponseLocalVar = new(LoggerFactory.CreateLogger<GetFileInfoApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}/processes/{id}/files/{fileId}", requestedAtLocalVar, _jsonSerializerOptions);

                AfterGetFileInfoDefaultImplementation(apiResponseLocalVar, id, fileId, handle);

                Events.ExecuteOnGetFileInfo(apiResponseLocalVar);

                return apiResponseLocalVar;
            }
            catch (Exception e)
            {
                OnErrorGetFileInfoDefaultImplementation(e, "/applications/{handle}/processes/{id}/files/{fileId}", uriBuilderLocalVar.Path, id, fileId, handle);
                Events.ExecuteOnErrorGetFileInfo(e);
                throw;
            }
        }

        /// <summary>
        /// Executed after the request (and returns a IGetFilesApiResponse) and before the provided Action onGetFiles.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="id">PID of the process (&lt;processId&gt;) for which the additional files are to be retrieved.</param>
        /// <param name="handle">Application handle.</param>
        private void AfterGetFilesDefaultImplementation(IGetFilesApiResponse apiResponseLocalVar, int id, long handle)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Executed in case of an error, after the provided Action onErrorGetFiles.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>
        /// <param name="id">PID of the process (&lt;processId&gt;) for which the additional files are to be retrieved.</param>
        /// <param name="handle">Application handle.</param>
        private void OnErrorGetFilesDefaultImplementation(Exception exception, string pathFormat, string path, int id, long handle)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc />
        /// <exception cref="WebApiException"></exception>
        public async Task<IGetFilesApiResponse?> GetFilesOrDefaultAsync(int id, long handle, CancellationToken cancellationToken = default)
        {
            // Exceptions become null. An empty file list is not an error: it arrives as a normal
            // 200 response.
            try
            {
                return await GetFilesAsync(id, handle, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns all additional files for the given process. The list of files can be empty if no additional files were provided to the process.
        /// </summary>
        /// <exception cref="WebApiException"></exception>
        /// <param name="id">PID of the process (&lt;processId&gt;) for which the additional files are to be retrieved.</param>
        /// <param name="handle">Application handle.</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns><see cref="Task"/>IGetFilesApiResponse</returns>
        public async Task<IGetFilesApiResponse> GetFilesAsync(int id, long handle, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new();
            try
            {
                using HttpRequestMessage httpRequestMessageLocalVar = new();
                uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                uriBuilderLocalVar.Port = HttpClient.BaseAddress!.Port;
                uriBuilderLocalVar.Scheme = HttpClient.BaseAddress!.Scheme;

                // This path has no fileId segment, so only two placeholders are replaced.
                uriBuilderLocalVar.Path = $"/api/application/v1.0/applications/{{handle}}/processes/{{id}}/files";
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                string? acceptLocalVar = ClientUtils.SelectHeaderAccept("application/json");
                if (acceptLocalVar != null)
                {
                    httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                }

                httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                DateTime requestedAtLocalVar = DateTime.UtcNow;

                using HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false);
                string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                GetFilesApiResponse apiResponseLocalVar = new(LoggerFactory.CreateLogger<GetFilesApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}/processes/{id}/files", requestedAtLocalVar, _jsonSerializerOptions);

                AfterGetFilesDefaultImplementation(apiResponseLocalVar, id, handle);

                Events.ExecuteOnGetFiles(apiResponseLocalVar);

                return apiResponseLocalVar;
            }
            catch (Exception e)
            {
                OnErrorGetFilesDefaultImplementation(e, "/applications/{handle}/processes/{id}/files", uriBuilderLocalVar.Path, id, handle);
                Events.ExecuteOnErrorGetFiles(e);
                throw;
            }
        }

        /// <summary>
        /// Executed after the request (and returns a IRemoveFileApiResponse) and before the provided Action onRemoveFile.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="id">PID of the process (&lt;processId&gt;) for which the additional file is to be deleted.</param>
        /// <param name="fileId">ID of a file that is part of the workspace of the process (&lt;processId&gt;).&lt;/br&gt;  To get the ID of the additional files, make a GET request to get the process workspace that contains the files (&lt;processId&gt;).</param>
        /// <param name="handle">Application handle.</param>
        private void AfterRemoveFileDefaultImplementation(IRemoveFileApiResponse apiResponseLocalVar, int id, int fileId, long handle)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Executed in case of an error, after the provided Action onErrorRemoveFile.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>
        /// <param name="id">PID of the process (&lt;processId&gt;) for which the additional file is to be deleted.</param>
        /// <param name="fileId">ID of a file that is part of the workspace of the process (&lt;processId&gt;).&lt;/br&gt;  To get the ID of the additional files, make a GET request to get the process workspace that contains the files (&lt;processId&gt;).</param>
        /// <param name="handle">Application handle.</param>
        private void OnErrorRemoveFileDefaultImplementation(Exception exception, string pathFormat, string path, int id, int fileId, long handle)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc />
        /// <exception cref="WebApiException"></exception>
        public async Task<IRemoveFileApiResponse?> RemoveFileOrDefaultAsync(int id, int fileId, long handle, CancellationToken cancellationToken = default)
        {
            // Only exceptions produce null. A failed delete reported by the server still returns a
            // response object, and its IsDefault property is true.
            try
            {
                return await RemoveFileAsync(id, fileId, handle, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes the additional file with the given file path. Given path for deletion must point to an existing file.
        /// </summary>
        /// <exception cref="WebApiException"></exception>
        /// <param name="id">PID of the process (&lt;processId&gt;) for which the additional file is to be deleted.</param>
        /// <param name="fileId">ID of a file that is part of the workspace of the process (&lt;processId&gt;).&lt;/br&gt;  To get the ID of the additional files, make a GET request to get the process workspace that contains the files (&lt;processId&gt;).</param>
        /// <param name="handle">Application handle.</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns><see cref="Task"/>IRemoveFileApiResponse</returns>
        public async Task<IRemoveFileApiResponse> RemoveFileAsync(int id, int fileId, long handle, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new();
            try
            {
                using HttpRequestMessage httpRequestMessageLocalVar = new();
                uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                uriBuilderLocalVar.Port = HttpClient.BaseAddress!.Port;
                uriBuilderLocalVar.Scheme = HttpClient.BaseAddress!.Scheme;

                uriBuilderLocalVar.Path = $"/api/application/v1.0/applications/{{handle}}/processes/{{id}}/files/{{fileId}}";
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7BfileId%7D", Uri.EscapeDataString(fileId.ToString()));
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                string? acceptLocalVar = ClientUtils.SelectHeaderAccept("application/json");
                if (acceptLocalVar != null)
                {
                    httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                }

                // DELETE uses the same path as the file-info GET; only the HTTP method tells the
                // two calls apart.
                httpRequestMessageLocalVar.Method = new HttpMethod("DELETE");

                DateTime requestedAtLocalVar = DateTime.UtcNow;

                using HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false);
                string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                RemoveFileApiResponse apiResponseLocalVar = new(LoggerFactory.CreateLogger<RemoveFileApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}/processes/{id}/files/{fileId}", requestedAtLocalVar, _jsonSerializerOptions);

                AfterRemoveFileDefaultImplementation(apiResponseLocalVar, id, fileId, handle);

                Events.ExecuteOnRemoveFile(apiResponseLocalVar);

                return apiResponseLocalVar;
            }
            catch (Exception e)
            {
                OnErrorRemoveFileDefaultImplementation(e, "/applications/{handle}/processes/{id}/files/{fileId}", uriBuilderLocalVar.Path, id, fileId, handle);
                Events.ExecuteOnErrorRemoveFile(e);
                throw;
            }
        }




        /// <summary>
        /// Validates the request parameters
        /// </summary>
        /// <param name="file"></param>
        /// <param name="xClientName"></param>
        /// <param name="xDate"></param>
        /// <param name="xSignature"></param>
        /// <param name="xTag"></param>
        /// <param name="userAgent"></param>
        /// <param name="metaData"></param>
        private void ValidateUploadFile(Stream file, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData)
        {
            // Each required argument is checked separately, so the exception names the first null
            // parameter in the order listed.
            if (file == null)
                throw new ArgumentNullException("file");

            if (xClientName == null)
                throw new ArgumentNullException("xClientName");

            if (xDate == null)
                throw new ArgumentNullException("xDate");

            if (xSignature == null)
                throw new ArgumentNullException("xSignature");

            if (xTag == null)
                throw new ArgumentNullException("xTag");

            if (userAgent == null)
                throw new ArgumentNullException("userAgent");

            if (metaData == null)
                throw new ArgumentNullException("metaData");
        }

        /// <summary>
        /// Executed after the request (and returns a IUploadFileApiResponse) and before the provided Action onUploadFile.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="file">File that is to be uploaded.</param>
        /// <param name="id">PID of the process (&lt;processId&gt;) for which the additional file is to be uploaded.</param>
        /// <param name="handle">Application handle.</param>
        /// <param name="xClientName">Constant string: ApplyAPI</param>
        /// <param name="xDate">Current date in ISO8601 standard</param>
        /// <param name="xSignature">SHA256 hashed string built from request properties concatenated by a vertical bar character */</param>
        /// <param name="xTag">Token for handling timeouts, shared private key for encoding the request header</param>
        /// <param name="userAgent">Origin of the request</param>
        /// <param name="metaData">Additional path: get information for father path</param>
        private void AfterUploadFileDefaultImplementation(IUploadFileApiResponse apiResponseLocalVar, Stream file, int id, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Executed in case of an error, after the provided Action onErrorUploadFile.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>
        /// <param name="file">File that is to be uploaded.</param>
        /// <param name="id">PID of the process (&lt;processId&gt;) for which the additional file is to be uploaded.</param>
        /// <param name="handle">Application handle.</param>
        /// <param name="xClientName">Constant string: ApplyAPI</param>
        /// <param name="xDate">Current date in ISO8601 standard</param>
        /// <param name="xSignature">SHA256 hashed string built from request properties concatenated by a vertical bar character */</param>
        /// <param name="xTag">Token for handling timeouts, shared private key for encoding the request header</param>
        /// <param name="userAgent">Origin of the request</param>
        /// <param name="metaData">Additional path: get information for father path</param>
        private void OnErrorUploadFileDefaultImplementation(Exception exception, string pathFormat, string path, Stream file, int id, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc />
        /// <exception cref="WebApiException"></exception>
        public async Task<IUploadFileApiResponse?> UploadFileOrDefaultAsync(Stream file, int id, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData, CancellationToken cancellationToken = default)
        {
            // Null is also returned when parameter validation fails, because ArgumentNullException
            // is caught here like any other exception.
            try
            {
                return await UploadFileAsync(file, id, handle, xClientName, xDate, xSignature, xTag, userAgent, metaData, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Stores an additional file on the server. In case of success an unique such id will be returned, that can then be used in the queue body parameter for filesInQueue argument.
        /// </summary>
        /// <exception cref="WebApiException"></exception>
        /// <param name="file">File that is to be uploaded.</param>
        /// <param name="id">PID of the process (&lt;processId&gt;) for which the additional file is to be uploaded.</param>
        /// <param name="handle">Application handle.</param>
        /// <param name="xClientName">Constant string: ApplyAPI</param>
        /// <param name="xDate">Current date in ISO8601 standard</param>
        /// <param name="xSignature">SHA256 hashed string built from request properties concatenated by a vertical bar character */</param>
        /// <param name="xTag">Token for handling timeouts, shared private key for encoding the request header</param>
        /// <param name="userAgent">Origin of the request</param>
        /// <param name="metaData">Additional path: get information for father path</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns><see cref="Task"/>IUploadFileApiResponse</returns>
        public async Task<IUploadFileApiResponse> UploadFileAsync(Stream file, int id, long handle, string xClientName, string xDate, string xSignature, string xTag, string userAgent, string metaData, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new();
            try
            {
                // Validation runs inside the try block, so a null argument goes through the
                // logging and error handlers before it is rethrown. Only null is rejected: empty
                // strings pass and are sent as they are.
                ValidateUploadFile(file, xClientName, xDate, xSignature, xTag, userAgent, metaData);

                using HttpRequestMessage httpRequestMessageLocalVar = new();
                uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                uriBuilderLocalVar.Port = HttpClient.BaseAddress!.Port;
                uriBuilderLocalVar.Scheme = HttpClient.BaseAddress!.Scheme;

                // The path has the same shape as the list endpoint; the POST method set below
                // turns it into an upload.
                uriBuilderLocalVar.Path = $"/api/application/v1.0/applications/{{handle}}/processes/{{id}}/files";
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bhandle%7D", Uri.EscapeDataString(handle.ToString()));

                // The "o" format argument is passed for every header. Plain string values are
                // passed through unchanged; a date-like value would be written in round-trip ISO
                // 8601 form.
                httpRequestMessageLocalVar.Headers.Add("X-Client-Name", ClientUtils.ParameterToString(xClientName, "o"));
                httpRequestMessageLocalVar.Headers.Add("X-Date", ClientUtils.ParameterToString(xDate, "o"));
                httpRequestMessageLocalVar.Headers.Add("X-Signature", ClientUtils.ParameterToString(xSignature, "o"));
                httpRequestMessageLocalVar.Headers.Add("X-Tag", ClientUtils.ParameterToString(xTag, "o"));
                // User-Agent is set through Headers.Add, which validates the value. A value that
                // is not a valid product token makes this line throw, and the error path then
                // handles the exception.
                httpRequestMessageLocalVar.Headers.Add("User-Agent", ClientUtils.ParameterToString(userAgent, "o"));
                // The multipart body holds two parts in a fixed order: first the url-encoded
                // "meta-data" form part, then the raw file stream.
                MultipartContent multipartContentLocalVar = new();
                httpRequestMessageLocalVar.Content = multipartContentLocalVar;
                List<KeyValuePair<string, string>> formParameterValuesLocalVar = new();
                // The meta-data field is sent as url-encoded form content inside the multipart
                // body, not as its own named form-data part.
                formParameterValuesLocalVar.Add(new KeyValuePair<string, string>("meta-data", ClientUtils.ParameterToString(metaData, "o")));
                multipartContentLocalVar.Add(new FormUrlEncodedContent(formParameterValuesLocalVar));
                // The caller's stream is read from its current position when the request is sent,
                // so a stream that has already been read to its end uploads an empty file. The
                // stream is wrapped here, so it belongs to the request content while the request
                // is sent.
                StreamContent fileContent = new StreamContent(file);
                multipartContentLocalVar.Add(fileContent);
                httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                // The media type of the Content-Type header is set to "multipart/form-data" after
                // the content is built, keeping its boundary parameter. The builder ran first so
                // that both parts are already attached.
                string? contentTypeLocalVar = ClientUtils.SelectHeaderContentType("multipart/form-data");
                if (contentTypeLocalVar != null && httpRequestMessageLocalVar.Content != null)
                {
                    (httpRequestMessageLocalVar.Content.Headers.ContentType ??= new MediaTypeHeaderValue(contentTypeLocalVar)).MediaType = contentTypeLocalVar;
                }

                string? acceptLocalVar = ClientUtils.SelectHeaderAccept("application/json");
                if (acceptLocalVar != null)
                {
                    httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                }

                // POST to the collection path adds a new file. The same path with GET lists the
                // process's files.
                httpRequestMessageLocalVar.Method = new HttpMethod("POST");

                DateTime requestedAtLocalVar = DateTime.UtcNow;

                using HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false);
                string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                UploadFileApiResponse apiResponseLocalVar = new(LoggerFactory.CreateLogger<UploadFileApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/applications/{handle}/processes/{id}/files", requestedAtLocalVar, _jsonSerializerOptions);

                AfterUploadFileDefaultImplementation(apiResponseLocalVar, file, id, handle, xClientName, xDate, xSignature, xTag, userAgent, metaData);

                Events.ExecuteOnUploadFile(apiResponseLocalVar);

                return apiResponseLocalVar;
            }
            catch (Exception e)
            {
                OnErrorUploadFileDefaultImplementation(e, "/applications/{handle}/processes/{id}/files", uriBuilderLocalVar.Path, file, id, handle, xClientName, xDate, xSignature, xTag, userAgent, metaData);
                Events.ExecuteOnErrorUploadFile(e);
                throw;
            }
        }

        /// <summary>
        /// A Api response for responses of DownloadFileAsync
        /// </summary>
        public class DownloadFileApiResponse : torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client.ApiResponse, IDownloadFileApiResponse
        {
            /// <summary>
            /// The logger.
            /// </summary>
            public ILogger<DownloadFileApiResponse> Logger { get; }

            /// <summary>
            /// The <see cref="ApiResponse"/> class for responses of DownloadFileAsync.
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"><see cref="HttpRequestMessage"/></param>
            /// <param name="httpResponseMessage"><see cref="HttpResponseMessage"/></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public DownloadFileApiResponse(ILogger<DownloadFileApiResponse> logger, HttpRequestMessage httpRequestMessage, global::System.Net.Http.HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// The bytes of the response body as received.
            /// </summary>
            internal byte[] ContentBytes { get; init; }

            /// <summary>
            /// Check if a response has http status code 200.
            /// </summary>
            /// <returns></returns>
            public bool IsOk => System.Net.HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the data when status code is 200
            /// </summary>
            /// <returns></returns>
            public global::System.IO.Stream? Ok()
            {
                // Any status other than 200 returns null without reading the body. Callers must
                // check IsOk or use TryOk to tell "not 200" apart from an empty body.
                if (!IsOk)
                {
                    return default;
                }

                // The file is the body's bytes as received, not its decoded text.
                return new global::System.IO.MemoryStream(ContentBytes, false);
            }

            /// <summary>
            /// Tries to return the data when status code is 200
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out global::System.IO.Stream? result)
            {
                // The result is reset first, so a failed read leaves null behind, and the return
                // value is then false.
                result = default;

                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    // Deserialization errors are logged and swallowed, so TryOk reports failure
                    // only through its return value.
                    OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.OK);
                }

                return result != null;
            }
            /// <summary>
            /// Returns true if there was no specific response code.
            /// </summary>
            public bool IsDefault => !(IsOk);

            /// <summary>
            /// Returns the data when status code is default behavior
            /// </summary>
            /// <returns></returns>
            public ErrorResponse? Default()
            {
                if (!IsDefault)
                {
                    return default;
                }

                // Any status that is not 200 is read as an ErrorResponse, so an error reply with
                // an empty or non-JSON body throws from this call.
                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the data when status code is default behavior
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryDefault(out ErrorResponse? result)
            {
                result = default;

                try
                {
                    result = Default();
                }
                catch (Exception e)
                {
                    // The status code passed to the log entry is the default enum value, not the
                    // actual response status.
                    OnDeserializationErrorDefaultImplementation(e, default);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// A Api response for responses of GetFileInfoAsync
        /// </summary>
        public class GetFileInfoApiResponse : torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client.ApiResponse, IGetFileInfoApiResponse
        {
            /// <summary>
            /// The logger.
            /// </summary>
            public ILogger<GetFileInfoApiResponse> Logger { get; }

            /// <summary>
            /// The <see cref="ApiResponse"/> class for responses of GetFileInfoAsync.
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"><see cref="HttpRequestMessage"/></param>
            /// <param name="httpResponseMessage"><see cref="HttpResponseMessage"/></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public GetFileInfoApiResponse(ILogger<GetFileInfoApiResponse> logger, HttpRequestMessage httpRequestMessage, global::System.Net.Http.HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// Check if a response has http status code 200.
            /// </summary>
            /// <returns></returns>
            public bool IsOk => System.Net.HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the data when status code is 200
            /// </summary>
            /// <returns></returns>
            public AdditionalFile? Ok()
            {
                if (!IsOk)
                {
                    return default;
                }

                // The body is read as JSON into AdditionalFile, using the client's shared
                // serializer options.
                return JsonSerializer.Deserialize<AdditionalFile>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the data when status code is 200
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out AdditionalFile? result)
            {
                result = default;

                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.OK);
                }

                return result != null;
            }
            /// <summary>
            /// Returns true if there was no specific response code.
            /// </summary>
            public bool IsDefault => !(IsOk);

            /// <summary>
            /// Returns the data when status code is default behavior
            /// </summary>
            /// <returns></returns>
            public ErrorResponse? Default()
            {
                if (!IsDefault)
                {
                    return default;
                }

                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the data when status code is default behavior
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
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

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// A Api response for responses of GetFilesAsync
        /// </summary>
        public class GetFilesApiResponse : torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client.ApiResponse, IGetFilesApiResponse
        {
            /// <summary>
            /// The logger.
            /// </summary>
            public ILogger<GetFilesApiResponse> Logger { get; }

            /// <summary>
            /// The <see cref="ApiResponse"/> class for responses of GetFilesAsync.
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"><see cref="HttpRequestMessage"/></param>
            /// <param name="httpResponseMessage"><see cref="HttpResponseMessage"/></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public GetFilesApiResponse(ILogger<GetFilesApiResponse> logger, HttpRequestMessage httpRequestMessage, global::System.Net.Http.HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// Check if a response has http status code 200.
            /// </summary>
            /// <returns></returns>
            public bool IsOk => System.Net.HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the data when status code is 200
            /// </summary>
            /// <returns></returns>
            public GetAddFiles? Ok()
            {
                if (!IsOk)
                {
                    return default;
                }

                // An empty list arrives as a normal 200 response and is read into GetAddFiles like
                // any other list.
                return JsonSerializer.Deserialize<GetAddFiles>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the data when status code is 200
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out GetAddFiles? result)
            {
                result = default;

                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.OK);
                }

                return result != null;
            }
            /// <summary>
            /// Returns true if there was no specific response code.
            /// </summary>
            public bool IsDefault => !(IsOk);

            /// <summary>
            /// Returns the data when status code is default behavior
            /// </summary>
            /// <returns></returns>
            public ErrorResponse? Default()
            {
                if (!IsDefault)
                {
                    return default;
                }

                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the data when status code is default behavior
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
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

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// A Api response for responses of RemoveFileAsync
        /// </summary>
        public class RemoveFileApiResponse : torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client.ApiResponse, IRemoveFileApiResponse
        {
            /// <summary>
            /// The logger.
            /// </summary>
            public ILogger<RemoveFileApiResponse> Logger { get; }

            /// <summary>
            /// The <see cref="ApiResponse"/> class for responses of RemoveFileAsync.
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"><see cref="HttpRequestMessage"/></param>
            /// <param name="httpResponseMessage"><see cref="HttpResponseMessage"/></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public RemoveFileApiResponse(ILogger<RemoveFileApiResponse> logger, HttpRequestMessage httpRequestMessage, global::System.Net.Http.HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// Check if a response has http status code NoContent.
            /// </summary>
            /// <returns></returns>
            public bool IsNoContent => System.Net.HttpStatusCode.NoContent == StatusCode;

            /// <summary>
            /// Returns true if there was no specific response code.
            /// </summary>
            public bool IsDefault => !(IsNoContent);

            /// <summary>
            /// Returns the data when status code is default behavior
            /// </summary>
            /// <returns></returns>
            public ErrorResponse? Default()
            {
                if (!IsDefault)
                {
                    return default;
                }

                // This is reached only for statuses other than 204, and the body is expected to be
                // a JSON ErrorResponse.
                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the data when status code is default behavior
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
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

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// A Api response for responses of UploadFileAsync
        /// </summary>
        public class UploadFileApiResponse : torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client.ApiResponse, IUploadFileApiResponse
        {
            /// <summary>
            /// The logger.
            /// </summary>
            public ILogger<UploadFileApiResponse> Logger { get; }

            /// <summary>
            /// The <see cref="ApiResponse"/> class for responses of UploadFileAsync.
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"><see cref="HttpRequestMessage"/></param>
            /// <param name="httpResponseMessage"><see cref="HttpResponseMessage"/></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public UploadFileApiResponse(ILogger<UploadFileApiResponse> logger, HttpRequestMessage httpRequestMessage, global::System.Net.Http.HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// Check if a response has http status code Created.
            /// </summary>
            /// <returns></returns>
            public bool IsCreated => System.Net.HttpStatusCode.Created == StatusCode;

            /// <summary>
            /// Returns the data when status code is Created
            /// </summary>
            /// <returns></returns>
            public AdditionalFileReference? Created()
            {
                if (!IsCreated)
                {
                    return default;
                }

                // The Created body is read into AdditionalFileReference, which carries the id of
                // the new file.
                return JsonSerializer.Deserialize<AdditionalFileReference>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the data when status code is Created
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryCreated(out AdditionalFileReference? result)
            {
                result = default;

                try
                {
                    result = Created();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.Created);
                }

                // False is returned both for a status other than 201 and for a body that cannot be
                // deserialized; the log tells the two cases apart.
                return result != null;
            }
            /// <summary>
            /// Returns true if there was no specific response code.
            /// </summary>
            public bool IsDefault => !(IsCreated);

            /// <summary>
            /// Returns the data when status code is default behavior
            /// </summary>
            /// <returns></returns>
            public ErrorResponse? Default()
            {
                if (!IsDefault)
                {
                    return default;
                }

                // Every status except 201 is read as an ErrorResponse.
                return JsonSerializer.Deserialize<ErrorResponse>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Tries to return the data when status code is default behavior
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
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

                // The method returns true only when an ErrorResponse object was actually produced.
                // A JSON "null" body gives false without logging anything.
                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }
    }
}
#pragma warning restore 1591
