using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using torneTec.SessionManager.Licensing.torneTecHardware.Json;
using Newtonsoft.Json;

namespace torneTec.SessionManager.Licensing.torneTecHardware
{
    /// <summary>
    /// Name: WebApiAccessImpl
    /// Description: This class provides wrapper methods for the torneTec System Webapi.
    /// </summary>
    internal class WebApiAccessImpl
    {
        private const string LOGTAG_DELETE_CONTAINER_ASYNC = "DeleteContainerAsync";

        /// <summary>
        /// Deletes the container (only necessary for containers created via the webapi).
        /// </summary>
        /// <param name="url">URL where the license manager web api is reachable.</param>
        /// <param name="serial">Serial number of the container to delete.</param>
        internal async Task DeleteContainerAsync(string url, string serial)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", LOGTAG_DELETE_CONTAINER_ASYNC);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), $"Specified parameters: url='{url}', serial='{serial}'.", LOGTAG_DELETE_CONTAINER_ASYNC);

                var httpClient = InstallationManager.Utils.HttpClientFactory.GetHttpClient(url, ApplicationSettings.CollectTornetecHardwareTimeOut);
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Unlike the other methods, the url is not trimmed before the path is added, and
                // the serial is added as given.
                url += "/containers/" + serial;
                var response = await httpClient.DeleteAsync(url);
                if (!response.IsSuccessStatusCode)
                {
                    var errorInfo = await response.Content.ReadAsStringAsync();
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), $"Method returned HTTP error code '{response.StatusCode}' and this error info: '{errorInfo}'.", LOGTAG_DELETE_CONTAINER_ASYNC);
                    // This exception is caught by the catch block of this method, logged there and
                    // not rethrown. So the caller's task completes normally whether or not the
                    // delete succeeded.
                    throw new Exception($"Failed to delete container '{serial}'. HTTP Status: {response.StatusCode}");
                }

                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", LOGTAG_DELETE_CONTAINER_ASYNC);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, exc, LOGTAG_DELETE_CONTAINER_ASYNC);
            }
        }

        #region constructors

        /// <summary>
        /// Holds no state of its own; every call goes through the shared clients on WebApiAccess,
        /// so instances are interchangeable and the V2 subclass only swaps request shapes.
        /// </summary>
        internal WebApiAccessImpl()
        {
        }

        #endregion

        #region methods

        /// <summary>
        /// Name: GetInfoAsync
        /// Description: This method asynchronously returns information about a managed torneTec system.
        /// </summary>
        internal virtual async Task<Info> GetInfoAsync(string url)
        {
            // Every failure, including transport errors and bad JSON, ends as null, so callers
            // cannot tell an unreachable system from an HTTP error.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", nameof(GetInfoAsync));
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Specified parameters: url='" + url + "'.", nameof(GetInfoAsync));

                // Client setup
                WebApiAccess.ClientWithCustomTimeout.DefaultRequestHeaders.Accept.Clear();
                // This is the only call that uses the client with the custom timeout; the other
                // calls share WebApiAccess.Client and its own timeout.
                WebApiAccess.ClientWithCustomTimeout.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Setup the request, the api endpoint is required
                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/info";

                // Make the request and get the json info
                var responseMessage = await WebApiAccess.ClientWithCustomTimeout.GetAsync(url);
                // The body is read before the status check so the server's error text can go into
                // the log.
                var info = await responseMessage.Content.ReadAsStringAsync();

                // Check the requests success
                if (!responseMessage.IsSuccessStatusCode)
                {
                    // A non-success status does not throw here; it is logged and mapped to null,
                    // the same result as an exception.
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), String.Format("Method returned HTTP error code '{0}' and this error info: '{1}'.", responseMessage.StatusCode, info), nameof(GetInfoAsync));
                    return null;
                }

                // Deserialize and return an Info object
                var infoObj = JsonConvert.DeserializeObject<Info>(info);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", nameof(GetInfoAsync));
                return infoObj;

            }
            catch (Exception e)
            {
                // Logged with false where the other calls pass true, which sets this call apart in
                // how its exception is recorded.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), false, e, nameof(GetInfoAsync));
                return null;
            }
        }

        /// <summary>
        /// Name: GetSupportedProductsAsync
        /// Description: This method returns a list of supported product packages for the torneTec system.
        /// </summary>
        internal virtual async Task<List<Product>> GetSupportedProductsAsync(string url)
        {
            // Returns null on both HTTP failure and exception; an empty list means only that the
            // system reported no products.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", nameof(GetSupportedProductsAsync));
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Specified parameters: url='" + url + "'.", nameof(GetSupportedProductsAsync));

                // Client header setup
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Clear();
                // Accept headers live on a shared client, so they are cleared and set again on
                // each call rather than once.
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Setup the request, the api endpoint is required
                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/supported/products";

                // Make the request and get the json info
                var responseMessage = await WebApiAccess.Client.GetAsync(url);
                var info = await responseMessage.Content.ReadAsStringAsync();

                // Check the requests success
                if (!responseMessage.IsSuccessStatusCode)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), String.Format("Method returned HTTP error code '{0}' and this error info: '{1}'.", responseMessage.StatusCode, info), nameof(GetSupportedProductsAsync));
                    return null;
                }

                // Deserialize and return List<Product>
                SupportedProducts obj = JsonConvert.DeserializeObject<SupportedProducts>(info);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", nameof(GetSupportedProductsAsync));
                // If the JSON lacks a "products" member this is null, which looks the same to
                // callers as a failed call.
                return obj.products;

            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, e, nameof(GetSupportedProductsAsync));
                return null;
            }
        }

        /// <summary>
        /// Name: GetContainersAsync
        /// Description: This method returns all containers that are available on the torneTec system.
        /// </summary>
        internal virtual async Task<List<Json.CmContainer>> GetContainersAsync(string url)
        {
            // Returns null on failure; a success body without "CmContainer" also yields null.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", nameof(GetContainersAsync));
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Specified parameters: url='" + url + "'.", nameof(GetContainersAsync));

                // Client header setup
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Clear();
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Setup the request, the api endpoint is required
                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/containers";

                // Make the request and get the json info
                var responseMessage = await WebApiAccess.Client.GetAsync(url);
                var info = await responseMessage.Content.ReadAsStringAsync();

                // Check the requests success
                if (!responseMessage.IsSuccessStatusCode)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), String.Format("Method returned HTTP error code '{0}' and this error info: '{1}'.", responseMessage.StatusCode, info), nameof(GetContainersAsync));
                    return null;
                }

                // Deserialize and return List<CmContainer>
                CmContainers containers = JsonConvert.DeserializeObject<CmContainers>(info);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", nameof(GetContainersAsync));
                // The list is read from the "CmContainer" JSON property mapped on CmContainers.
                return containers.CmContainer;

            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, e, nameof(GetContainersAsync));
                return null;
            }
        }

        /// <summary>
        /// Name: CreateContainerAsync
        /// Description: This method creates an ACT container on a torneTec system shared embedded computer and returns the CodeMeter Unit ID of the ACT container.
        /// </summary>
        internal virtual async Task<string> CreateContainerAsync(string url, string actId)
        {
            // Failure is signalled by an empty string, never null, both for HTTP errors and
            // exceptions.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", nameof(CreateContainerAsync));
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Specified parameters: url='" + url + "', actId='" + actId + "'.", nameof(CreateContainerAsync));

                // Client header setup
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Clear();
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Setup the request, the API endpoint is required
                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/containers";

                // Add the CmActId in a form data post request
                var multiPartContent = new MultipartFormDataContent();
                StringContent stringContent = new StringContent(actId);
                // The field name is sent with its quotes so the header reads name="CmActId", the
                // form many servers expect in multipart parsing.
                stringContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"CmActId\"" };
                multiPartContent.Add(stringContent);

                // Make the request and parse the result
                var responseMessage = await WebApiAccess.Client.PostAsync(url, multiPartContent);
                var info = await responseMessage.Content.ReadAsStringAsync();

                // Check the requests success
                if (!responseMessage.IsSuccessStatusCode)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), String.Format("Method returned HTTP error code '{0}' and this error info: '{1}'.", responseMessage.StatusCode, info), nameof(CreateContainerAsync));
                    return string.Empty;
                }

                // Deserialize and return id string
                CreatedCmContainer createdContainer = JsonConvert.DeserializeObject<CreatedCmContainer>(info);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", nameof(CreateContainerAsync));
                // Null if the response has no "id" member, which callers must tell apart from the
                // empty string used for failures.
                return createdContainer.id;

            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, e, nameof(CreateContainerAsync));
                return string.Empty;
            }
        }

        /// <summary>
        /// Name: GetContainerContextAsync
        /// Description: This method asynchronously returns a share context for a CodeMeter container.
        /// </summary>
        internal virtual async Task<string> GetContainerContextAsync(string url, string serial, CodeMeter.CmLtFlags flags)
        {
            // Unlike the list calls, exceptions are logged and rethrown here, while an HTTP error
            // still returns an empty string.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", nameof(GetContainerContextAsync));
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), string.Format("Specified parameters: {0}='{1}', {2}='{3}', {4}='{5}'.", "url", url, "serial", serial, "flags", flags), nameof(GetContainerContextAsync));

                // Client header setup
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Clear();
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Setup the request, the API endpoint is required
                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/containers/" + serial + "/plain-context";
                // Any flag other than Push, including combined flag values, is sent as "fsb".
                var flagString = (flags == CodeMeter.CmLtFlags.Push) ? "push" : "fsb";
                // The serial goes into the path as given and is not escaped, so it must already be
                // URL safe.
                url += "?flags=" + flagString;

                // Make the request and get the json info
                var responseMessage = await WebApiAccess.Client.GetAsync(url);
                var info = await responseMessage.Content.ReadAsStringAsync();

                // Check the requests success
                if (!responseMessage.IsSuccessStatusCode)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), String.Format("Method returned HTTP error code '{0}' and this error info: '{1}'.", responseMessage.StatusCode, info), nameof(GetContainerContextAsync));
                    return string.Empty;
                }

                // Return the PlainContext
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", nameof(GetContainerContextAsync));
                // The raw response body is returned unparsed as the context.
                return info;

            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, e, nameof(GetContainerContextAsync));
                throw;
            }
        }

        /// <summary>
        /// Name: GetContainerContextForReturnBorrowedAsync
        /// Description: This method returns a return context that can be used with TeldevelCm API. The context is used to transfer a borrowed license back to the origin container.
        /// </summary>
        internal virtual async Task<byte[]> GetContainerContextForReturnBorrowedAsync(string url, string serial, ushort productItemRef, uint productCode)
        {
            // HTTP errors return null but exceptions, including bad JSON or bad base64 in the
            // body, are rethrown.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", nameof(GetContainerContextForReturnBorrowedAsync));
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), string.Format("Specified parameters: {0}='{1}', {2}='{3}', {4}='{5}', {6}='{7}'.", "url", url, "serial", serial, "productItemRef", productItemRef, "productCode", productCode), nameof(GetContainerContextForReturnBorrowedAsync));

                // Client header setup
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Clear();
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Setup the request, the API endpoint is required
                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/containers/" + serial + "/borrow-return-context";
                // Example: productItemRef 3 and productCode 1000 give "?entry=3&productcode=1000".
                url += $"?entry={productItemRef}&productcode={productCode}";

                // Make the request and get info
                var responseMessage = await WebApiAccess.Client.GetAsync(url);
                var info = await responseMessage.Content.ReadAsStringAsync();

                // Check the requests success
                if (!responseMessage.IsSuccessStatusCode)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), String.Format("Method returned HTTP error code '{0}' and this error info: '{1}'.", responseMessage.StatusCode, info), nameof(GetContainerContextForReturnBorrowedAsync));
                    return null;
                }

                // Return the PlainContext
                var context = DsCmRaC.Deserialize(info).GetTeldevelCmRaC();
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", nameof(GetContainerContextForReturnBorrowedAsync));
                return context;

            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, e, nameof(GetContainerContextForReturnBorrowedAsync));
                throw;
            }
        }

        /// <summary>
        /// Name: GetContainerReceiptAsync
        /// Description: This method returns an return receipt for a borrowed license that can be used with TeldevelCm API. The receipt is used to transfer a borrowed license back to the origin container.
        /// </summary>
        internal virtual async Task<byte[]> GetContainerReceiptAsync(string url, string serial)
        {
            // HTTP errors return null; exceptions, including bad base64 in the receipt, are
            // rethrown.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", nameof(GetContainerReceiptAsync));
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Specified parameters: url='" + url + "', serial='" + serial + "'.", nameof(GetContainerReceiptAsync));

                // Client header setup
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Clear();
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Setup the request, the API endpoint is required
                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/containers/" + serial + "/receipt";

                // Make the request and get info
                var responseMessage = await WebApiAccess.Client.GetAsync(url);
                var info = await responseMessage.Content.ReadAsStringAsync();

                // Check the requests success
                if (!responseMessage.IsSuccessStatusCode)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), String.Format("Method returned HTTP error code '{0}' and this error info: '{1}'.", responseMessage.StatusCode, info), nameof(GetContainerReceiptAsync));
                    return null;
                }

                // Return the Context
                var context = DsCmRaR.Deserialize(info).GetTeldevelCmRaR();
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", nameof(GetContainerReceiptAsync));
                return context;

            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, e, nameof(GetContainerReceiptAsync));
                throw;
            }
        }

        /// <summary>
        /// Name: ImportLicenseUpdateAsync
        /// Description: This method imports a license update into a CmACT container on a managed torneTec system.
        /// </summary>
        internal virtual async Task<string> ImportLicenseUpdateAsync(string url, string rauFile)
        {
            // Unlike the other calls, an HTTP error is not mapped to a return value: it throws
            // HttpRequestException after logging.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", nameof(ImportLicenseUpdateAsync));
                // The update file content is deliberately left out of the log line; only the URL
                // is recorded.
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Specified parameters: url='" + url + "'.", nameof(ImportLicenseUpdateAsync));

                // Client header setup
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Clear();
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Setup the request, the api endpoint is required
                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/import";

                // File and post content
                var values = new[]
                {
                    new KeyValuePair<string, string>("importFile", rauFile)
                };

                // The import data field is used as form data in x-www-form-urlencoded content
                var content = new FormUrlEncodedContent(values);

                // The file content is sent as one urlencoded form field named importFile.
                var responseMessage = await WebApiAccess.Client.PostAsync(url, content);
                var info = await responseMessage.Content.ReadAsStringAsync();

                // Check the requests success
                if (!responseMessage.IsSuccessStatusCode)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), String.Format("Method returned HTTP error code '{0}' and this error info: '{1}'.", responseMessage.StatusCode, info), nameof(ImportLicenseUpdateAsync));
                    // Always throws here because the status was already found to be unsuccessful,
                    // so the caller gets an exception with the status code.
                    responseMessage.EnsureSuccessStatusCode();
                }

                // Converting the importResponse
                LicenseUpdateResponse importResponse = JsonConvert.DeserializeObject<LicenseUpdateResponse>(info);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", nameof(ImportLicenseUpdateAsync));
                // Returns the server's status message, such as a count of updated containers.
                return importResponse.message;

            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, e, nameof(ImportLicenseUpdateAsync));
                throw;
            }
        }

        /// <summary>
        /// Name: ContainerCleanupAsync
        /// Description: This method cleans up CmACT container corrupted due to an aborted encryption process from XML license update activation.
        /// </summary>
        internal virtual async Task ContainerCleanupAsync(string url, string serial)
        {
            // An HTTP error only logs and returns, so callers cannot see that cleanup failed;
            // exceptions are rethrown.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", nameof(ContainerCleanupAsync));
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Specified parameters: url='" + url + "', serial='" + serial + "'.", nameof(ContainerCleanupAsync));

                // Client header setup
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Clear();
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Setup the request, the api endpoint is required
                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/containers/" + serial + "/cleanup";

                // Make the request and get json result if possible for some more error information
                var responseMessage = await WebApiAccess.Client.PostAsync(url, null);
                // A POST with no body; the response is read only to log extra detail on failure.
                var info = await responseMessage.Content.ReadAsStringAsync();

                // Check the requests success
                if (!responseMessage.IsSuccessStatusCode)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), String.Format("Method returned HTTP error code '{0}' and this error info: '{1}'.", responseMessage.StatusCode, info), nameof(ContainerCleanupAsync));
                    return;
                }

                // Reached only on a success status.
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", nameof(ContainerCleanupAsync));

            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, e, nameof(ContainerCleanupAsync));
                throw;
            }
        }

        #endregion
    }
}
