using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace torneTec.SessionManager.Licensing.torneTecHardware
{
    /// <summary>
    /// This class is used to access the license manager web api via http.
    /// </summary>
    internal static class WebApiAccess
    {
        private const string LOGTAG_GET_API_INFO = "GetApiInfo";
        private const string LOGTAG_DELETE_CONTAINER = "DeleteContainer";

        /// <summary>
        /// One instance of each implementation is shared by all callers. The implementations keep
        /// no fields, so the same instance is used for every device URL.
        /// </summary>
        private static readonly WebApiAccessImpl WebApiV1 = new WebApiAccessImpl();
        private static readonly WebApiAccessImplV2 WebApiV2 = new WebApiAccessImplV2();

        #region private methods

        /// <summary>
        /// Returns the Json object Api with information about the LicenseService Api of the WebApi
        /// </summary>
        /// <param name="url">URL where the WebApi is reachable.</param>
        /// <returns>
        /// Returns a tuple where the first item specifies the ApiInfo and the second item specifies if a WebApi instance was found.
        /// (Item1 == null && Item2 == true) Then no LicenseService Api was found but a WebApi was found.
        /// (Item1 == null && Item2 == false) Then the specified url does not point to a WebApi instance.
        /// (Item1 != null) Then the specified url points to a WebApi instance and we found a 'LicenseService' Api.
        /// </returns>
        private static async Task<(Json.Api, bool)> GetApiInfo(string url)
        {
            (Json.Api, bool) apiInfo = (null, false);

            string urlNoSlashes = url.TrimEnd(new char[] { '/', ' ' });

            SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccess), "Start.", LOGTAG_GET_API_INFO);
            SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccess), $"Specified parameters: url='{url}'.", LOGTAG_GET_API_INFO);

            try
            {
                var httpClient = InstallationManager.Utils.HttpClientFactory.GetHttpClient(url, ApplicationSettings.CollectTornetecHardwareTimeOut);
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // The url parameter is overwritten here. From this point on, the timeout and "not
                // found" log messages show the discovery URL, not the address the caller passed
                // in.
                url = urlNoSlashes + "/api/discovery/v1.0/apis";

                var response = await httpClient.GetAsync(url);
                var jsonString = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    // The found flag is set before the body is parsed. If the body is not a valid
                    // API list, the catch below runs with the flag already true, and the result
                    // reads as a WebApi with no 'LicenseService' Api.
                    apiInfo.Item2 = true;

                    var apis = JsonConvert.DeserializeObject<Json.SupportedApis>(jsonString);
                    foreach (var apiItem in apis.apis)
                    {
                        // The name comparison is exact and case-sensitive. The first matching
                        // entry wins and any later duplicates are ignored.
                        if (apiItem.name == "LicenseService")
                        {
                            SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccess), $"Found 'LicenseService' Api: baseUrl='{apiItem.baseUrl}' currentVersion='{apiItem.currentVersion}'", LOGTAG_GET_API_INFO);
                            apiInfo.Item1 = apiItem;
                            break;
                        }
                    }
                }
                else
                {
                    var errorInfo = $"Method returned HTTP error code '{response.StatusCode}' and this error info: '{jsonString}'.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccess), errorInfo, LOGTAG_GET_API_INFO);
                }
            }
            catch (TaskCanceledException tce)
            {
                var errorInfo = $"Timeout occurred for URL '{url}'.";
                SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccess), errorInfo, LOGTAG_GET_API_INFO);
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccess), false, tce, LOGTAG_GET_API_INFO);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccess), false, ex, LOGTAG_GET_API_INFO);
            }
            // After either catch, the tuple still holds whatever had been set before the failure.
            // So a failure before a response leaves (null, false), which reads as "no WebApi at
            // this URL".
            if (!apiInfo.Item2)
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccess), $"No torneTec hardware found for URL {url}.", LOGTAG_GET_API_INFO);
            }
            else if (apiInfo.Item1 == null)
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccess), $"No 'LicenseService' Api found for URL {url}.", LOGTAG_GET_API_INFO);
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccess), "End.", LOGTAG_GET_API_INFO);

            return apiInfo;
        }
        /// <summary>
        /// Picks the highest version this client knows from the "ver" parameter's enum. The
        /// parameter name is matched case-insensitively, and 2.1 wins over 2.0. For enum
        /// ["1.0","2.0","2.1"] the result is "2.1", for ["1.0","2.0"] it is "2.0". If there is no
        /// "ver" parameter, or it lists neither value, the result is "1.0".
        /// </summary>
        private static string GetApiVersion(Json.Api apiInfo)
        {
            foreach (var parameter in apiInfo.parameters)
            {
                if (parameter.name.ToLower().Equals("ver"))
                {
                    if (parameter.@enum.Contains("2.1"))
                    {
                        return "2.1";
                    }

                    if (parameter.@enum.Contains("2.0"))
                    {
                        return "2.0";
                    }
                }
            }

            return "1.0";
        }
        /// <summary>
        /// Returns null only when no WebApi answered. Both 2.x versions share the V2
        /// implementation. Everything else gets V1, including a WebApi that lists no
        /// LicenseService.
        /// </summary>
        private static async Task<WebApiAccessImpl> GetWebApiAccess(string url)
        {
            (Json.Api apiInfo, bool found) = await GetApiInfo(url);
            if (!found)
            {
                return null;
            }

            if (apiInfo != null)
            {
                string apiVersion = GetApiVersion(apiInfo);
                if (apiVersion == "2.1" ||
                    apiVersion == "2.0")
                {
                    return WebApiV2;
                }
            }

            return WebApiV1;
        }


        /// <summary>
        /// Both this and GetWebApiAccess call GetApiInfo, so every public operation sends the
        /// discovery request twice. Both calls must reach the same version decision, or a V2
        /// implementation could be paired with a V1 base URL.
        /// </summary>
        private static async Task<string> GetBaseUrl(string url)
        {
            const string DEFAULT_LICENSE_SERVICE_URL = "api/v1.0/license";

            (Json.Api apiInfo, bool found) = await GetApiInfo(url);
            if (!found)
            {
                return null;
            }

            if (apiInfo != null)
            {
                string apiVersion = GetApiVersion(apiInfo);
                if (apiVersion != "1.0")
                {
                    // For any version other than 1.0, the base URL comes from the service's own
                    // template with the version put in. For example, "api/v{ver}/license" with
                    // version "2.1" becomes "api/v2.1/license".
                    return apiInfo.baseUrl.Replace("{ver}", apiVersion);
                }
            }

            return url + "/" + DEFAULT_LICENSE_SERVICE_URL;
        }
        #endregion


        #region internal methods

        /// <summary>
        /// Gets an object with basic information about the license manager.
        /// </summary>
        /// <param name="url">URL where the license manager web api is reachable.</param>
        /// <returns><see cref="Json.Info"/></returns>
        internal static async Task<Json.Info> GetInfoAsync(string url)
        {
            // Both discovery calls are blocked on with .Result before the request itself is
            // awaited.
            var webApiAccess = GetWebApiAccess(url).Result;
            if (webApiAccess != null)
            {
                return await webApiAccess.GetInfoAsync(GetBaseUrl(url).Result);
            }
            return null;
        }

        /// <summary>
        /// Gets the supported products as specified in the json file <see cref="Constants.ProductJson"/>.
        /// </summary>
        /// <param name="url">URL where the license manager web api is reachable.</param>
        /// <returns>Returns a list of products found or null if none was found.</returns>
        internal static async Task<List<Json.Product>> GetSupportedProductsAsync(string url)
        {
            // There is no null check here, unlike GetInfoAsync. When no WebApi is found, the call
            // on the null implementation throws NullReferenceException instead of returning null.
            // The wrappers below behave the same way.
            return await GetWebApiAccess(url).Result.GetSupportedProductsAsync(GetBaseUrl(url).Result);
        }


        /// <summary>
        /// Get a list of all containers found.
        /// </summary>
        /// <param name="url">URL where the license manager web api is reachable.</param>
        /// <returns>Return a list of containers or null.</returns>
        internal static async Task<List<Json.CmContainer>> GetContainersAsync(string url)
        {
            return await GetWebApiAccess(url).Result.GetContainersAsync(GetBaseUrl(url).Result);
        }

        /// <summary>
        /// Creates a container based on an existing activation.
        /// </summary>
        /// <param name="url">Rest service URL.</param>
        /// <param name="actId">CmActId of the activation.</param>
        /// <returns>The serial number of the new container.</returns>
        internal static async Task<string> CreateContainerAsync(string url, string actId)
        {
           return await GetWebApiAccess(url).Result.CreateContainerAsync(GetBaseUrl(url).Result, actId);
        }


        /// <summary>
        /// Deletes the container (only necessary for containers created via the webapi).
        /// </summary>
        /// <param name="url">URL where the license manager web api is reachable.</param>
        /// <param name="serial">Serial number of the container to delete.</param>
        internal static async Task DeleteContainerAsync(string url, string serial)
        {
            await GetWebApiAccess(url).Result.DeleteContainerAsync(GetBaseUrl(url).Result, serial);
        }

        /// <summary>
        /// Deletes container (synchronous).
        /// </summary>
        /// <param name="url">Rest service URL.</param>
        /// <param name="serial">Serial number of container.</param>
        /// <returns></returns>
        internal static int DeleteContainer(string url, string serial)
        {
            // The value stays -1 unless DeleteContainerAsync completes without throwing, in which
            // case it becomes 0.
            int result = -1;

            try
            {
                // The task is blocked on synchronously. Any exception that escapes is logged here
                // instead of being passed to the caller.
                DeleteContainerAsync(url, serial).GetAwaiter().GetResult();
                result = 0;
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccess), true, exc, LOGTAG_DELETE_CONTAINER);
            }

            return result;
        }

        /// <summary>
        /// Gets Container context for Push or FSB Update.
        /// </summary>
        /// <param name="url">Rest service URL.</param>
        /// <param name="serial">Serial number of container.</param>
        /// <param name="flags">Flags indicating reason request context.</param>
        /// <returns>The context as base64 string.</returns>
        internal static async Task<string> GetContainerContextAsync(string url, string serial, CodeMeter.CmLtFlags flags)
        {
            return await GetWebApiAccess(url).Result.GetContainerContextAsync(GetBaseUrl(url).Result, serial, flags);
        }
        internal static async Task<byte[]> GetContainerContextForReturnBorrowedAsync(string url, string serial, ushort productItemRef, uint productCode)
        {
            return await GetWebApiAccess(url).Result.GetContainerContextForReturnBorrowedAsync(GetBaseUrl(url).Result, serial, productItemRef, productCode);
        }

        internal static async Task<byte[]> GetContainerReceiptAsync(string url, string serial)
        {
            return await GetWebApiAccess(url).Result.GetContainerReceiptAsync(GetBaseUrl(url).Result, serial);
        }


        /// <summary>
        /// Imports a RAU file (Push).
        /// </summary>
        /// <param name="url">Rest service URL.</param>
        /// <param name="rauFile">File path of RAU file.</param>
        /// <returns>
        /// A string describing the result of the import. Typically this is "License Update was successful." 
        /// If something went wrong the result is typically a CmACT_XML string.
        /// </returns>
        internal static async Task<string> ImportLicenseUpdateAsync(string url, string rauFile)
        {
            return await GetWebApiAccess(url).Result.ImportLicenseUpdateAsync(GetBaseUrl(url).Result, rauFile);
        }

        /// <summary>
        /// Calls the LicenseService REST API to cleanup the specified container.
        /// (This can be licenses no longer referred by any activation, etc.)
        /// </summary>
        /// <param name="url">Specifies the URL to a host with a torneTec hardware running the rest server service.</param>
        /// <param name="serial">Specifies the serial number of the container to cleanup.</param>
        /// <returns></returns>
        internal static async Task ContainerCleanupAsync(string url, string serial)
        {
            await GetWebApiAccess(url).Result.ContainerCleanupAsync(GetBaseUrl(url).Result, serial);
        }

        #endregion


    }

    /// <summary>
    /// Implementation for LicenseService API version 1.0. The virtual members can be overridden by
    /// the V2 implementation. DeleteContainerAsync is not virtual, so both versions share it.
    /// </summary>
    internal class WebApiAccessImpl
    {
        /// <summary>
        /// Passed to the HTTP client factory for container operations, in place of the configured
        /// hardware timeout that discovery and info use.
        /// </summary>
        private const int SM_CONTAINER_TIMEOUT = 100000;

        private const string PARAM_NAME_URL = "url";
        private const string PARAM_NAME_SERIAL = "serial";
        private const string PARAM_NAME_FLAGS = "flags";
        private const string PARAM_NAME_PRODUCT_ITEM_REF = "productItemRef";
        private const string PARAM_NAME_PRODUCT_CODE = "productCode";

        private const string LOGTAG_GET_INFO_ASYNC = "GetInfoAsync";
        private const string LOGTAG_GET_SUPPORTED_PRODUCTS_ASYNC = "GetSupportedProductsAsync";
        private const string LOGTAG_GET_CONTAINERS_ASYNC = "GetContainersAsync";
        private const string LOGTAG_CREATE_CONTAINER_ASYNC = "CreateContainerAsync";
        private const string LOGTAG_DELETE_CONTAINER_ASYNC = "DeleteContainerAsync";
        private const string LOGTAG_GET_CONTAINER_CONTEXT_ASYNC = "GetContainerContextAsync";
        private const string LOGTAG_GET_CONTAINER_CONTEXT_FOR_RETURN_BORROWED_ASYNC = "GetContainerContextForReturnBorrowedAsync";
        private const string LOGTAG_GET_CONTAINER_RECEIPT_ASYNC = "GetContainerReceiptAsync";
        private const string LOGTAG_IMPORT_LICENSE_UPDATE_ASYNC = "ImportLicenseUpdateAsync";
        private const string LOGTAG_CONTAINER_CLEANUP_ASYNC = "ContainerCleanupAsync";

        internal WebApiAccessImpl()
        {
        }

        #region internal methods

        /// <summary>
        /// Gets an object with basic information about the license manager.
        /// </summary>
        /// <param name="url">URL where the license manager web api is reachable.</param>
        /// <returns><see cref="Json.Info"/></returns>
        internal virtual async Task<Json.Info> GetInfoAsync(string url)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", LOGTAG_GET_INFO_ASYNC);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), $"Specified parameters: url='{url}'.", LOGTAG_GET_INFO_ASYNC);

                var httpClient = InstallationManager.Utils.HttpClientFactory.GetHttpClient(url, ApplicationSettings.CollectTornetecHardwareTimeOut);
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // The base URL may end in a slash, so it is trimmed before the resource path is
                // added.
                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/info";

                var response = await httpClient.GetAsync(url);
                var jsonString = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    // If the body does not deserialize into Json.Info, the exception is logged
                    // below and null is returned, the same as for an HTTP error.
                    var info = JsonConvert.DeserializeObject<Json.Info>(jsonString);

                    SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", LOGTAG_GET_INFO_ASYNC);
                    return info;
                }
                else
                {
                    var errorInfo = $"Method returned HTTP error code '{response.StatusCode}' and this error info: '{jsonString}'.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), errorInfo, LOGTAG_GET_INFO_ASYNC);
                }
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), false, exc, LOGTAG_GET_INFO_ASYNC);
            }
            return null;
        }

        /// <summary>
        /// Gets the supported products as specified in the json file <see cref="Constants.ProductJson"/>.
        /// </summary>
        /// <param name="url">URL where the license manager web api is reachable.</param> 
        /// <returns>Returns a list of products found or null if none was found.</returns>
        internal virtual async Task<List<Json.Product>> GetSupportedProductsAsync(string url)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", LOGTAG_GET_SUPPORTED_PRODUCTS_ASYNC);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), $"Specified parameters: url='{url}'.", LOGTAG_GET_SUPPORTED_PRODUCTS_ASYNC);

                var httpClient = InstallationManager.Utils.HttpClientFactory.GetHttpClient(url, SM_CONTAINER_TIMEOUT);
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/supported/products";

                var response = await httpClient.GetAsync(url);
                var jsonString = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    var products = JsonConvert.DeserializeObject<Json.SupportedProducts>(jsonString);
                    
                    SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", LOGTAG_GET_SUPPORTED_PRODUCTS_ASYNC);
                    // A missing "products" field gives null here, which callers cannot tell apart
                    // from an HTTP failure.
                    return products.products;
                }
                else
                {
                    var errorInfo = $"Method returned HTTP error code '{response.StatusCode}' and this error info: '{jsonString}'.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), errorInfo, LOGTAG_GET_SUPPORTED_PRODUCTS_ASYNC);
                }
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, exc, LOGTAG_GET_SUPPORTED_PRODUCTS_ASYNC);
            }
            return null;
        }


        /// <summary>
        /// Get a list of all containers found.
        /// </summary>
        /// <param name="url">URL where the license manager web api is reachable.</param>
        /// <returns>Return a list of containers or null.</returns>
        internal virtual async Task<List<Json.CmContainer>> GetContainersAsync(string url)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", LOGTAG_GET_CONTAINERS_ASYNC);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), $"Specified parameters: url='{url}'.", LOGTAG_GET_CONTAINERS_ASYNC);

                var httpClient = InstallationManager.Utils.HttpClientFactory.GetHttpClient(url, SM_CONTAINER_TIMEOUT);
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/containers";

                var response = await httpClient.GetAsync(url);
                var jsonString = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    var cmContainers = JsonConvert.DeserializeObject<Json.CmContainers>(jsonString);

                    SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", LOGTAG_GET_CONTAINERS_ASYNC);
                    // Returns the list inside the wrapper object. Null comes back both on failure
                    // and when the field is absent.
                    return cmContainers.CmContainer;
                }
                else
                {
                    var errorInfo = $"Method returned HTTP error code '{response.StatusCode}' and this error info: '{jsonString}'.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), errorInfo, LOGTAG_GET_CONTAINERS_ASYNC);
                }
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, exc, LOGTAG_GET_CONTAINERS_ASYNC);
            }
            return null;
        }


        /// <summary>
        /// Creates a container based on an existing activation.
        /// </summary>
        /// <param name="url">Rest service URL.</param>
        /// <param name="actId">CmActId of the activation.</param>
        /// <returns>The serial number of the new container.</returns>
        internal virtual async Task<string> CreateContainerAsync(string url, string actId)
        {

            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", LOGTAG_CREATE_CONTAINER_ASYNC);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), $"Specified parameters: url='{url}', actId='{actId}'.", LOGTAG_CREATE_CONTAINER_ASYNC);

                var httpClient = InstallationManager.Utils.HttpClientFactory.GetHttpClient(url, SM_CONTAINER_TIMEOUT);
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/containers";

                // The activation id is sent as a multipart form field named CmActId. The quotes
                // are part of the Content-Disposition name value.
                var multiPartContent = new MultipartFormDataContent();

                var actIdContent = new StringContent(actId);
                actIdContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data")
                {
                    Name = "\"CmActId\""
                };
                multiPartContent.Add(actIdContent);

                var response = await httpClient.PostAsync(url, multiPartContent);
                var responseText = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    var resultObj = JsonConvert.DeserializeObject<Json.CreatedCmContainer>(responseText);

                    SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", LOGTAG_CREATE_CONTAINER_ASYNC);
                    return resultObj.id;
                }
                else
                {
                    var errorInfo = $"Method returned HTTP error code '{response.StatusCode}' and this error info: '{responseText}'.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), errorInfo, LOGTAG_CREATE_CONTAINER_ASYNC);
                }
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, exc, LOGTAG_CREATE_CONTAINER_ASYNC);
            }
            // On failure this returns an empty string, not null, so callers should test with
            // string.IsNullOrEmpty.
            return string.Empty;
        }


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

        /// <summary>
        /// Gets Container context for Push or FSB Update.
        /// </summary>
        /// <param name="url">Rest service URL.</param>
        /// <param name="serial">Serial number of container.</param>
        /// <param name="flags">Flags indicating reason request context.</param>
        /// <returns>The context as base64 string.</returns>
        internal virtual async Task<string> GetContainerContextAsync(string url, string serial, CodeMeter.CmLtFlags flags)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", LOGTAG_GET_CONTAINER_CONTEXT_ASYNC);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), $"Specified parameters: {PARAM_NAME_URL}='{url}', {PARAM_NAME_SERIAL}='{serial}', {PARAM_NAME_FLAGS}='{flags}'.", LOGTAG_GET_CONTAINER_CONTEXT_ASYNC);

                var httpClient = InstallationManager.Utils.HttpClientFactory.GetHttpClient(url, SM_CONTAINER_TIMEOUT);
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/containers/" + serial + "/plain-context";

                // Only UpdateWhilePush maps to "push". Every other flag value, including combined
                // flags, is sent as "fsb".
                string reason = flags == CodeMeter.CmLtFlags.UpdateWhilePush ? "push" : "fsb";
                url += $"?flags={reason}";

                var response = await httpClient.GetAsync(url);
                var jsonString = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", LOGTAG_GET_CONTAINER_CONTEXT_ASYNC);
                    // The response body is returned as received, without deserialization. The
                    // caller gets whatever text the service sends as the context.
                    return jsonString;
                }
                else
                {
                    var errorInfo = $"Method returned HTTP error code '{response.StatusCode}' and this error info: '{jsonString}'.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), errorInfo, LOGTAG_GET_CONTAINER_CONTEXT_ASYNC);
                }
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, exc, LOGTAG_GET_CONTAINER_CONTEXT_ASYNC);
                // Exceptions are rethrown after logging, but a non-success HTTP status is not.
                // That case falls through and returns an empty string, so callers must handle both
                // outcomes.
                throw;
            }
            return string.Empty;
        }


        internal virtual async Task<byte[]> GetContainerContextForReturnBorrowedAsync(string url, string serial, ushort productItemRef, uint productCode)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", LOGTAG_GET_CONTAINER_CONTEXT_FOR_RETURN_BORROWED_ASYNC);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), $"Specified parameters: {PARAM_NAME_URL}='{url}', {PARAM_NAME_SERIAL}='{serial}', {PARAM_NAME_PRODUCT_ITEM_REF}='{productItemRef}', {PARAM_NAME_PRODUCT_CODE}='{productCode}'.", LOGTAG_GET_CONTAINER_CONTEXT_FOR_RETURN_BORROWED_ASYNC);

                var httpClient = InstallationManager.Utils.HttpClientFactory.GetHttpClient(url, SM_CONTAINER_TIMEOUT);
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                url = url.TrimEnd(new char[] { '/', ' ' });
                url += $"/containers/{serial}/borrow-return-context";
                // The product item reference is sent as "entry" and the product code as
                // "productcode". For example, 3 and 1001 give "?entry=3&productcode=1001".
                url += $"?entry={productItemRef}&productcode={productCode}";

                var response = await httpClient.GetAsync(url);
                var jsonString = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    // The JSON is turned into the byte form that CodeMeter expects for a return
                    // context.
                    var rac = Json.DsCmRaC.Deserialize(jsonString);

                    SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", LOGTAG_GET_CONTAINER_CONTEXT_FOR_RETURN_BORROWED_ASYNC);
                    return rac.GetTeldevelCmRaC();
                }
                else
                {
                    var errorInfo = $"Method returned HTTP error code '{response.StatusCode}' and this error info: '{jsonString}'.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), errorInfo, LOGTAG_GET_CONTAINER_CONTEXT_FOR_RETURN_BORROWED_ASYNC);
                }
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, exc, LOGTAG_GET_CONTAINER_CONTEXT_FOR_RETURN_BORROWED_ASYNC);
                throw;
            }
            // This is reached only for a non-success status. Exceptions have already been rethrown
            // above.
            return null;
        }

        internal virtual async Task<byte[]> GetContainerReceiptAsync(string url, string serial)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", LOGTAG_GET_CONTAINER_RECEIPT_ASYNC);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), $"Specified parameters: url='{url}', serial='{serial}'.", LOGTAG_GET_CONTAINER_RECEIPT_ASYNC);

                var httpClient = InstallationManager.Utils.HttpClientFactory.GetHttpClient(url, SM_CONTAINER_TIMEOUT);
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/containers/" + serial + "/receipt";

                var response = await httpClient.GetAsync(url);
                var jsonString = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    // The JSON receipt is turned into the CodeMeter byte form before it is
                    // returned.
                    var rar = Json.DsCmRaR.Deserialize(jsonString);

                    SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", LOGTAG_GET_CONTAINER_RECEIPT_ASYNC);
                    return rar.GetTeldevelCmRaR();
                }
                else
                {
                    var errorInfo = $"Method returned HTTP error code '{response.StatusCode}' and this error info: '{jsonString}'.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), errorInfo, LOGTAG_GET_CONTAINER_RECEIPT_ASYNC);
                }
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, exc, LOGTAG_GET_CONTAINER_RECEIPT_ASYNC);
                throw;
            }
            // Returns null for a non-success status. Exceptions are rethrown above instead.
            return null;
        }

        /// <summary>
        /// Imports a RAU file (Push).
        /// </summary>
        /// <param name="url">Rest service URL.</param>
        /// <param name="rauFile">File path of RAU file.</param>
        /// <returns>
        /// A string describing the result of the import. Typically this is "License Update was successful." 
        /// If something went wrong the result is typically a CmACT_XML string.
        /// </returns>
        internal virtual async Task<string> ImportLicenseUpdateAsync(string url, string rauFile)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", LOGTAG_IMPORT_LICENSE_UPDATE_ASYNC);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), $"Specified parameters: url='{url}'.", LOGTAG_IMPORT_LICENSE_UPDATE_ASYNC);
                var httpClient = InstallationManager.Utils.HttpClientFactory.GetHttpClient(url, SM_CONTAINER_TIMEOUT);
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/import";

                // The rauFile string itself is sent, form-url-encoded, as the value of
                // "importFile". No file is read here.
                var rauFileContent = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("importFile", rauFile)
                });

                var response = await httpClient.PostAsync(url, rauFileContent);
                var jsonString = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                {
                    var errorInfo = $"Method returned HTTP error code '{response.StatusCode}' and this error info: '{jsonString}'.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), errorInfo, LOGTAG_IMPORT_LICENSE_UPDATE_ASYNC);

                    // This throws HttpRequestException for the non-success status. The catch below
                    // logs it and rethrows it, so a failed import always ends in an exception
                    // rather than a returned message.
                    response.EnsureSuccessStatusCode();
                }

                var resultObj = JsonConvert.DeserializeObject<Json.LicenseUpdateResponse>(jsonString);

                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", LOGTAG_IMPORT_LICENSE_UPDATE_ASYNC);
                // The service's message text is returned unchanged, and it can describe a failed
                // update even when the HTTP status was a success.
                return resultObj.message;
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, exc, LOGTAG_IMPORT_LICENSE_UPDATE_ASYNC);
                throw;
            }
        }


        /// <summary>
        /// Calls the LicenseService REST API to cleanup the specified container.
        /// (This can be licenses no longer referred by any activation, etc.)
        /// </summary>
        /// <param name="url">Specifies the URL to a host with a torneTec hardware running the rest server service.</param>
        /// <param name="serial">Specifies the serial number of the container to cleanup.</param>
        /// <returns></returns>
        internal virtual async Task ContainerCleanupAsync(string url, string serial)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", LOGTAG_CONTAINER_CLEANUP_ASYNC);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), $"Specified parameters: url='{url}', serial='{serial}'.", LOGTAG_CONTAINER_CLEANUP_ASYNC);
                var httpClient = InstallationManager.Utils.HttpClientFactory.GetHttpClient(url, SM_CONTAINER_TIMEOUT);
                httpClient.DefaultRequestHeaders.Accept.Clear();
                httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                url = url.TrimEnd(new char[] { '/', ' ' });
                url += $"/containers/{serial}/cleanup";

                // The cleanup request is a POST with no body. The container is selected only by
                // the serial in the path.
                var response = await httpClient.PostAsync(url, null);

                var jsonString = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                {
                    var errorInfo = $"Method returned HTTP error code '{response.StatusCode}' and this error info: '{jsonString}'.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), errorInfo, LOGTAG_CONTAINER_CLEANUP_ASYNC);
                    // A non-success status is only logged and the method returns normally. Only
                    // exceptions, such as transport failures or timeouts, reach the caller.
                    return;
                }

                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", LOGTAG_CONTAINER_CLEANUP_ASYNC);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, exc, LOGTAG_CONTAINER_CLEANUP_ASYNC);
                throw;
            }
        }
        #endregion


    }
}
