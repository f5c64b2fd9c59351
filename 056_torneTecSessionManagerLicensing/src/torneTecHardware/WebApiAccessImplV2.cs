using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using torneTec.SessionManager.Licensing.torneTecHardware.Json;
using Newtonsoft.Json;

namespace torneTec.SessionManager.Licensing.torneTecHardware
{
    /// <summary>
    /// Name: WebApiAccessImplV2
    /// Description: This class provides wrapper methods for the torneTec System Webapi V2.
    /// </summary>
    internal class WebApiAccessImplV2 : WebApiAccessImpl
    {
        #region constructors

        /// <summary>
        /// Stateless like the base class; only container creation and license import differ for the
        /// V2 interface.
        /// </summary>
        internal WebApiAccessImplV2()
        {
        }

        #endregion

        #region methods

        /// <summary>
        /// Name: CreateContainerAsync
        /// Description: This method creates an ACT container on a torneTec system shared embedded computer and returns the CodeMeter Unit ID of the ACT container.
        /// </summary>
        internal override async Task<string> CreateContainerAsync(string url, string actId)
        {
            // Log entries keep the base type as source so V1 and V2 calls share one logging
            // category.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", nameof(CreateContainerAsync));
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Specified parameters: url='" + url + "', actId='" + actId + "'.", nameof(CreateContainerAsync));

                // Client header setup
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Clear();
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Setup the request, the API endpoint is required
                url = url.TrimEnd(new char[] { '/', ' ' });
                // V2 takes the CmActId in the query string instead of a form field; it is appended
                // unescaped, so reserved characters in it would change the URL.
                url += "/containers" + "?CmActId=" + actId;

                // Make the request and parse the result
                var responseMessage = await WebApiAccess.Client.PostAsync(url, null);
                var info = await responseMessage.Content.ReadAsStringAsync();

                // Check the requests success
                if (!responseMessage.IsSuccessStatusCode)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), String.Format("Method returned HTTP error code '{0}' and this error info: '{1}'.", responseMessage.StatusCode, info), nameof(CreateContainerAsync));
                    // As in the base version, an empty string marks failure.
                    return string.Empty;
                }

                // Deserialize and return id string
                CreatedCmContainer createdContainer = JsonConvert.DeserializeObject<CreatedCmContainer>(info);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", nameof(CreateContainerAsync));
                return createdContainer.id;

            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, e, nameof(CreateContainerAsync));
                return string.Empty;
            }
        }

        /// <summary>
        /// Name: ImportLicenseUpdateAsync
        /// Description: This method imports a license update into a CmACT container on a managed torneTec system.
        /// </summary>
        internal override async Task<string> ImportLicenseUpdateAsync(string url, string rauFile)
        {
            // Same contract as the base: HTTP errors and exceptions both reach the caller as
            // exceptions.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Start.", nameof(ImportLicenseUpdateAsync));
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "Specified parameters: url='" + url + "'.", nameof(ImportLicenseUpdateAsync));

                // Client header setup
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Clear();
                WebApiAccess.Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Setup the request, the api endpoint is required
                url = url.TrimEnd(new char[] { '/', ' ' });
                url += "/import";

                // The import data field is used as form data
                var multiPartContent = new MultipartFormDataContent();
                StringContent stringContent = new StringContent(rauFile);
                // V2 expects multipart form data where the base version sent urlencoded content;
                // the quoted name yields name="importFile".
                stringContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"importFile\"" };
                multiPartContent.Add(stringContent);

                // Make the request and parse the result
                var responseMessage = await WebApiAccess.Client.PostAsync(url, multiPartContent);
                var info = await responseMessage.Content.ReadAsStringAsync();

                // Check the requests success
                if (!responseMessage.IsSuccessStatusCode)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(WebApiAccessImpl), String.Format("Method returned HTTP error code '{0}' and this error info: '{1}'.", responseMessage.StatusCode, info), nameof(ImportLicenseUpdateAsync));
                    // Always throws here, turning the logged HTTP error into an
                    // HttpRequestException.
                    responseMessage.EnsureSuccessStatusCode();
                }

                // Converting the importResponse
                LicenseUpdateResponse importResponse = JsonConvert.DeserializeObject<LicenseUpdateResponse>(info);
                SessionManagerLogging.WriteInfoLogEntry(typeof(WebApiAccessImpl), "End.", nameof(ImportLicenseUpdateAsync));
                return importResponse.message;

            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(WebApiAccessImpl), true, e, nameof(ImportLicenseUpdateAsync));
                throw;
            }
        }

        #endregion
    }
}
