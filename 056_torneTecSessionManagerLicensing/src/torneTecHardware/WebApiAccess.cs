using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

using Newtonsoft.Json;

namespace torneTec.SessionManager.Licensing.torneTecHardware
{
    /// <summary>
    /// This class provides the web agent to request LicenseApi1.0 and LicenseApi2.0.
    /// </summary>
    internal static class WebApiAccess
    {
        private const string LOGTAG_DELETE_CONTAINER = "DeleteContainer";

        /// <summary>
        /// Init of API1.0's WebApiAccessImpl.
        /// </summary>
        private static readonly WebApiAccessImpl WebApiV1 = new WebApiAccessImpl();
        /// <summary>
        /// Init of API2.0's WebApiAccessImpl.
        /// </summary>
        private static readonly WebApiAccessImplV2 WebApiV2 = new WebApiAccessImplV2();

        /// <summary>
        /// A cached connection data to the tornetec device.
        /// </summary>
        private static readonly Dictionary<string, Json.Api> UrlToApi = new Dictionary<string, Json.Api>();

        /// <summary>
        /// Handle to the communication point to the tornetec device.(no time out)
        /// </summary>
        internal static HttpClient Client { get; } = new HttpClient();

        /// <summary>
        /// Handle to the communication point to the tornetec device. (custom time out)
        /// </summary>
        internal static HttpClient ClientWithCustomTimeout { get; } = new HttpClient { Timeout = TimeSpan.FromMilliseconds(ApplicationSettings.CollectTornetecHardwareTimeOut) };

        /// <summary>
        /// Gets the listed services at the tornetec device.
        /// </summary>
        /// <returns>A json object with the list of all services and their capabilities</returns>
        private static async Task<Json.Api> GetApiInfo(string url)
        {
            string trimmedBaseUrl = url.TrimEnd('/', ' ');
            if (!UrlToApi.TryGetValue(trimmedBaseUrl, out var apiInfo))
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccess), "Start.");
                // Start and End are logged only on a cache miss.
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccess), "Specified parameters: url='" + url + "'.");

                try
                {
                    // These headers sit on the shared client, so they also apply to every later
                    // request through ClientWithCustomTimeout.
                    ClientWithCustomTimeout.DefaultRequestHeaders.Accept.Clear();
                    ClientWithCustomTimeout.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    url = trimmedBaseUrl + @"/api/discovery/v1.0/apis";

                    // The configured timeout bounds discovery; a timeout or connection error
                    // throws and is caught below, leaving apiInfo null.
                    HttpResponseMessage responseMessage = await ClientWithCustomTimeout.GetAsync(url);

                    // The body is read before the status check so error replies can be logged with
                    // their text.
                    string content = await responseMessage.Content.ReadAsStringAsync();

                    if (responseMessage.IsSuccessStatusCode)
                    {
                        // A body that parses to null or has no apis list throws in the loop and is
                        // caught, the same as finding no LicenseService.
                        var supportedApis = JsonConvert.DeserializeObject<Json.SupportedApis>(content);

                        foreach (Json.Api api in supportedApis.apis)
                        {
                            // Only the first entry named exactly "LicenseService" is used.
                            if (api.name == "LicenseService")
                            {
                                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccess), $"Found 'LicenseService' Api: baseUrl='{api.baseUrl}' currentVersion='{api.currentVersion}'");
                                apiInfo = api;
                                break;
                            }
                        }
                    }
                    else
                    {
                        SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccess), $"Method returned HTTP error code '{responseMessage.StatusCode}' and this error info: '{content}'.");
                    }
                }
                catch (Exception e)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccess), false, e);
                }

                // Stored even when null, so a failed discovery is never retried for this key and
                // later calls use the v1.0 fallback while the process runs.
                UrlToApi.Add(trimmedBaseUrl, apiInfo);

                if (apiInfo == null)
                {
                    SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccess), "No 'LicenseService' Api found.");
                }

                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccess), "End.");
            }

            // Null means no LicenseService entry was found for this URL; callers then fall back to
            // v1.0.
            return apiInfo;
        }

        /// <summary>
        /// A function to get different API implementations as they change over time.
        /// </summary>
        /// <returns>First a call <see cref="GetApiInfo"/> is initiated and the current version is returned.
        /// If the version is not 2.0 it is assumed to be 1.0.
        /// The <see cref="WebApiAccessImplV2"/> object is returned if the version is "2.0". Otherwise the <see cref="WebApiAccessImpl"/> object is returned.</returns>
        private static async Task<WebApiAccessImpl> GetWebApiAccess(string url)
        {
            Json.Api apiInfo = await GetApiInfo(url);

            // Only the exact string "2.0" selects V2; any other version, or no discovery result,
            // uses V1.
            if (apiInfo != null && apiInfo.currentVersion == "2.0")
            {
                return WebApiV2;
            }

            return WebApiV1;
        }

        /// <summary>
        /// A function to get a baseUrl of the currently used API depending on its version.
        /// </summary>
        /// <returns>First a call <see cref="GetApiInfo"/> is initiated and the current version is returned.
        /// If the version is not 2.0 it is assumed to be 1.0.
        /// The baseUrl from the api object is returned and the template parameter inside is filled with the current version.</returns>
        private static async Task<string> GetBaseUrl(string url)
        {
            Json.Api apiInfo = await GetApiInfo(url);

            return apiInfo != null ? apiInfo.baseUrl.Replace("{ver}", apiInfo.currentVersion) : $"{url}/api/v1.0/license";
        }

        /// <summary>
        /// Gets torneTec-hardware-info. 
        /// </summary>
        internal static async Task<Json.Info> GetInfoAsync(string url)
        {
            // Both helpers are blocked on with .Result. The first call for a URL performs
            // discovery; GetBaseUrl then reads the cached entry without another request. All
            // methods below follow this pattern.
            return await GetWebApiAccess(url).Result.GetInfoAsync(GetBaseUrl(url).Result);
        }

        /// <summary>
        /// Gets a list of tornetec hardware supported cmacts(list of integers).
        /// This information is needed to skip checking every container for each cmact.
        /// Otherwise it would take too long to retrieve information.
        /// </summary>
        /// <returns>A list of tornetec hardware supported cmacts.</returns>
        internal static async Task<List<Json.Product>> GetSupportedProductsAsync(string url)
        {
            return await GetWebApiAccess(url).Result.GetSupportedProductsAsync(GetBaseUrl(url).Result);
        }

        /// <summary>
        /// Gets a list of found containers with all availbale info.
        /// </summary>
        /// <returns>A list of found license containers on the tornetec device.</returns>
        internal static async Task<List<Json.CmContainer>> GetContainersAsync(string url)
        {
            return await GetWebApiAccess(url).Result.GetContainersAsync(GetBaseUrl(url).Result);
        }

        /// <summary>
        /// Creates a new CmContainer.
        /// </summary>
        /// <returns>Serial number of the newly created container.</returns>
        internal static async Task<string> CreateContainerAsync(string url, string actId)
        {
            return await GetWebApiAccess(url).Result.CreateContainerAsync(GetBaseUrl(url).Result, actId);
        }

        /// <summary>
        /// Gets the container's context for the given serial number.
        /// </summary>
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

        internal static async Task<string> GetContainerContextAsync(string url, string serial, CodeMeter.CmLtFlags flags)
        {
            return await GetWebApiAccess(url).Result.GetContainerContextAsync(GetBaseUrl(url).Result, serial, flags);
        }

        /// <summary>
        /// Gets the container's context binary representation for the given serial number.
        /// </summary>
        internal static async Task<byte[]> GetContainerContextForReturnBorrowedAsync(string url, string serial, ushort productItemRef, uint productCode)
        {
            return await GetWebApiAccess(url).Result.GetContainerContextForReturnBorrowedAsync(GetBaseUrl(url).Result, serial, productItemRef, productCode);
        }

        /// <summary>
        /// Retrieves the container's receipt for the given serial number.
        /// </summary>
        internal static async Task<byte[]> GetContainerReceiptAsync(string url, string serial)
        {
            return await GetWebApiAccess(url).Result.GetContainerReceiptAsync(GetBaseUrl(url).Result, serial);
        }

        /// <summary>
        /// Sends the given update file to the container.
        /// </summary>
        internal static async Task<string> ImportLicenseUpdateAsync(string url, string rauFile)
        {
            return await GetWebApiAccess(url).Result.ImportLicenseUpdateAsync(GetBaseUrl(url).Result, rauFile);
        }

        /// <summary>
        /// Cleanup of a container.
        /// </summary>
        internal static async Task ContainerCleanupAsync(string url, string serial)
        {
            await GetWebApiAccess(url).Result.ContainerCleanupAsync(GetBaseUrl(url).Result, serial);
        }
    }
}
