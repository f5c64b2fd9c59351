using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.IO;
using Newtonsoft.Json;

namespace torneTec.SessionManager.Licensing.Gateway
{
    /// <summary>
    /// Base class for the internal API methods which are communicating with the licensing backend using JSON via a HTTP request. <para />
    /// The methods to fill the parameter dictionaries and a JSON-related serializer to serialize and deserialize the parameter and result dictionaries.
    /// </summary>
    internal class JsonCall
    {
        // Define all Gateway URLs to consider
        internal const string LocalHostUrl = "http://localhost/";
        /// <summary>
        /// The gateway URLs end in '/' because each endpoint file name is appended straight to the
        /// base URL with no separator.
        /// </summary>
        internal const string RegularGatewayUrl = @"https://licensing.example/gateways/";
        internal const string DevelopmentGatewayUrl = @"https://clm-test.example:5100/Gateways/";
        internal const string TestGatewayUrl = @"https://clm-test.example:6100/Gateways/";

        // Fixed URLs containing calls for the methods provided by the API
        private const string UrlConfirmTeldevelKeyInvalidation = "confirmTeldevelKeyInvalidation.php";
        /// <summary>
        /// Each endpoint name is appended to urlBase when a call is made, so a change of urlBase
        /// applies to every later request.
        /// </summary>
        private const string UrlGetTicketsByActivationNo = "getTicketsByActivationNo.php";
        private const string UrlInvalidatedTeldevelKeyContext = "getInvalidatedTeldevelKeyContext.php";
        private const string UrlGetDummyTeldevelKeyEntry = "getDummyTeldevelKeyEntry.php";
        private const string UrlGetInformationForTickets = "getInformationForTickets.php";
        private const string UrlGetInformationForTicket = "getTicketInformation.php";
        /// <summary>
        /// Getting and returning licenses use the same endpoint. Only the lcaction value in the
        /// query ("get", "reactivate" or "deactivate") tells the backend which operation is meant.
        /// </summary>
        private const string UrlGetLicenses = "doLicenseUpdate.php";
        /// <summary>
        /// This is the same script as UrlGetLicenses. GetLicenses and ReturnLicenses are told apart
        /// only by their query parameters.
        /// </summary>
        private const string UrlReturnLicenses = "doLicenseUpdate.php";
        private const string UrlConfirmLicenseUpdate = "doConfirmLicenseUpdate.php";
        private const string UrlGetServiceStatus = "getServiceStatus.php";
        private const string UrlGetInvalidationStatus = "getInvalidationStatus.php";
        private const string UrlGetConstraintInformation = "getLicenseConstraintInformation.php";
        private const string UrlTransferContainer = "transferContainer.php";
        private const string UrlGetLicenseUpdateAgain = "doGetLicenseUpdateAgain.php";
        private const string UrlGetTicketsByContext = "getTicketsByContext.php";
        private const string UrlGetContextInformation = "doGetContextInformation.php";
        private const string UrlGetIdTornetecCmActTicketNo = "getIdTornetecCmActTicketNo.php";
        private const string UrlMigrateToUniversalFirmCode = "migrateToUniversalFirmCode.php";
        private const string UrlGetLegacyFiles = "getLegacyFiles.php";

        /// <summary>
        /// Sets and gets the licensing backend base URL.
        /// </summary>
        static string urlBase = RegularGatewayUrl;

        /// <summary>
        /// Static class constructor.
        /// </summary>
        static JsonCall()
        {
            // Set default gateway
            urlBase = RegularGatewayUrl;

            // Get used gateway
            try
            {
                // Reading the setting happens inside the try block. If it throws, the exception is
                // logged and the regular gateway set above stays in effect, so the type
                // initializer never fails because of it.
                string gatewayAccess = ApplicationSettings.GatewayAccess;
                // A null or empty setting keeps the regular gateway.
                if (!string.IsNullOrEmpty(gatewayAccess))
                {
                    // The exact matches "Develop" and "Test" are compared case-sensitively and
                    // come before the prefix check. A setting of exactly "Develop" therefore never
                    // reaches the "Develop:" branch.
                    if (gatewayAccess == "Develop")
                        urlBase = DevelopmentGatewayUrl;
                    else if (gatewayAccess == "Test")
                        urlBase = TestGatewayUrl;

                    // Extension point: Used for testing a feature.
                    else if (gatewayAccess.StartsWith("Develop:"))
                        urlBase = gatewayAccess.Remove(0, "Develop:".Length);
                }
            }
            catch (Exception ex)
            {
                // Only the exception is logged here. The following info entry still reports
                // whichever base URL was chosen.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(JsonCall), false, ex);
            }
            
            // Log gateway used
            SessionManagerLogging.WriteInfoLogEntry(typeof(JsonCall), "Application will use the Gateway '" + urlBase + "'.");
        }

        /// <summary>
        /// The setter lets callers switch the gateway at runtime. Every method reads urlBase when
        /// it is called, so a change affects only later calls. The value must end in '/' for the
        /// same reason as the constants above.
        /// </summary>
        internal static string UrlBase { get => urlBase; set => urlBase = value; }

        /// <summary>
        /// Constructor of class <see cref="JsonCall"/>.
        /// </summary>
        internal JsonCall() { }

        /// <summary>
        /// The method perform a HTTP web request to the given URL with the specified query content in UTF8 encoding.
        /// </summary>
        /// <param name="url">The URL to communicate with.</param>
        /// <param name="query">The query as it will be posted to the URL.</param>
        /// <param name="timeOut">A timeout value. By default 100000ms.</param>
        /// <param name="response">The received response will be written to this parameter.</param>
        /// <returns>The result type of the request.</returns>
        private CallResult DoWebRequest(string url, string query, out string response, int timeOut = 100000)
        {

            // Every request logs its URL and timeout. The query body is not logged here, because
            // contexts are logged by the callers only where they choose to.
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(DoWebRequest));
            SessionManagerLogging.WriteInfoLogEntry($"Specified parameters: url='{url}', timeout='{timeOut}'.");

            // Do we access the Internet?
            if (!ApplicationSettings.AllowInternetAccess)
            {
                // This is the one path where DoWebRequest throws instead of returning a
                // CallResult. Callers do not catch it, so it propagates out of every public method
                // of this class. The out parameter is never assigned on this path.
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Internet access is not allowed due to application settings. Method will throw an exception.", nameof(DoWebRequest));
                throw new Exception("Internet access not allowed. Functionality not available.");
            }

            // The response is set to empty before any network work. This means every later return
            // path hands back a defined string even when no body was read.
            response = string.Empty;

            // Replace '+' in the query string in any case in order to prevent it to be interpreted as a ' ' at the licensing backend.
            query = query.Replace("+", "%2B");
            
            // Create the HTTP request
            HttpWebRequest webRequest;
            // This block covers only building and sending the request. Any failure here, such as a
            // bad URL, a proxy setup error or a refused connection, is reported as ClientError,
            // and the response is left empty.
            try
            {
                // The body is encoded after the '+' replacement. ContentLength must equal the byte
                // count of exactly this array, or the request is rejected or truncated. For
                // example, "a%2Bb" gives 5 bytes.
                byte[] data = Encoding.UTF8.GetBytes(query);
                webRequest = (HttpWebRequest)WebRequest.Create(url);
                // The query is always sent as a POST body, even when it is JSON text (see
                // GetTicketInformation and GetLegacyInstallationFiles). The content type stays
                // form-urlencoded in every case.
                webRequest.Method = "POST";
                webRequest.ContentLength = data.Length;
                webRequest.ContentType = "application/x-www-form-urlencoded";

                // Provide proxy settings
                if (ApplicationSettings.UseProxy)
                {
                    // Add the ability to add a proxy
                    webRequest.Proxy = new WebProxy(ApplicationSettings.ProxyAddress, false);
                    // Credentials are set on the proxy object created on the line above. Without
                    // UseProxy, the default proxy behaviour of HttpWebRequest applies.
                    webRequest.Proxy.Credentials = new NetworkCredential(ApplicationSettings.ProxyUsername, ApplicationSettings.ProxyPassword);
                }

                // Set timeout
                webRequest.Timeout = timeOut;

                // Write the data to the request stream. Will automatically lead to an HTTP request send within GetResponse().
                Stream requestStream = webRequest.GetRequestStream();
                // The request must be fully written and closed before GetResponse is called. The
                // bytes are actually sent when the stream is closed and the response is requested.
                requestStream.Write(data, 0, data.Length);
                requestStream.Close();

            } catch (Exception ex)
            {
                // The "true" flag is passed the same way on every failure path of this method.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(DoWebRequest));
                return new CallResult(CallResultType.ClientError, "Client failed to perform HTTP request.", ex);
            }

            // This block covers only receiving the response. A timeout, an HTTP error status
            // (which HttpWebRequest raises as a WebException) or a broken connection becomes
            // ResponseError.
            try
            {
                // Get HTTP response
                HttpWebResponse httpWebResponse = (HttpWebResponse)webRequest.GetResponse();
                Stream responseStream = httpWebResponse.GetResponseStream();
                // If no stream is returned, the response stays empty. The envelope check below
                // then deserializes an empty string to null, the access to ReturnMessage throws,
                // and the result becomes ResponseFormatError.
                if (responseStream != null)
                {
                    // The response body is read as UTF-8, matching the encoding used for the
                    // request body.
                    StreamReader sr = new StreamReader(responseStream, Encoding.UTF8);
                    response = sr.ReadToEnd();
                    sr.Close();
                }
                else
                {
                    SessionManagerLogging.WriteErrorLogEntry(GetType(), "An error occurred while trying to get a response: HttpWebResponse.GetResponseStream() returned null.", nameof(DoWebRequest));
                }
                // The response is closed only on the success path. If reading throws, the catch
                // below returns without closing it.
                httpWebResponse.Close();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "An error occurred while trying to get a response. Method will return 'JsonReturnType.ResponseError'.", ex, nameof(DoWebRequest));
                return new CallResult(CallResultType.ResponseError, "Client received an error by HTTP request.", ex);
            }

            // Every endpoint answers with a common envelope parsed as JsonMessage. Only its
            // ReturnMessage decides success. The caller then deserializes the same text again into
            // the endpoint-specific type.
            try
            {
                // Check response
                JsonMessage jsonMessage = JsonConvert.DeserializeObject<JsonMessage>(response);

                // A body that parses as JSON but has no ReturnMessage counts as a format error.
                // The raw response is included in the result text for diagnosis.
                if (jsonMessage.ReturnMessage == null)
                {
                    SessionManagerLogging.WriteErrorLogEntry(GetType(), "JsonMessage.ReturnMessage must not be null. Method will return 'JsonReturnType.ResponseFormatError'", nameof(DoWebRequest));
                    return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format. The received response was '" + response + "'.");
                }
                else
                    if (jsonMessage.ReturnMessage.HasSuccessReturnCode)
                    {
                        // Ok is returned only when the backend reports a success code. Only in
                        // this case do callers go on to parse tmpResponse.
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "Method will return 'JsonReturnType.Ok'.", nameof(DoWebRequest));
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(DoWebRequest));
                        return new CallResult(CallResultType.Ok, jsonMessage);
                    }
                    else
                    {
                        // The backend answered but reported a failure. The parsed envelope travels
                        // inside the result, so callers can read the server's return code and
                        // message.
                        CallResult callResult = new CallResult(CallResultType.ServerReportedError, jsonMessage);
                        // Both the serialized result and the raw body are logged, because a
                        // ServerReportedError carries no exception to inspect.
                        SessionManagerLogging.WriteErrorLogEntry(GetType(), "Method will return a JsonCallResult with the following data: " + CallResult.ToXmlString(callResult) + Environment.NewLine + "The received response was '" + response + "'.", nameof(DoWebRequest));
                        return callResult;
                    }
                    
            } catch (Exception ex)
            {
                // Invalid JSON, a null envelope from an empty body, and exceptions from
                // HasSuccessReturnCode all end up here as ResponseFormatError.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The error occurred while trying to generate and examine a JsonMessage. Method will return 'JsonReturnType.ResponseFormatError'", ex, nameof(DoWebRequest));
                // The raw text is logged separately, because the result returned below does not
                // include it.
                SessionManagerLogging.WriteInfoLogEntry("Additional info: The JsonMessage was tried to generate based on the following string received from the request: '" + response + "'.");
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }       
        }

        /// <summary>
        /// This method tries to get a new license after licensing and activation information has been changed (typically after reactivation has been performed).
        /// </summary>
        /// <param name="ticket">The torneTec license ticket.</param>
        /// <param name="serial">The TeldevelKey dongle serial number.</param>
        /// <param name="getLicenseUpdateAgain">The <see cref="JsonGetLicenseUpdateAgain"/> with license information including certificates to update local licenses.</param>
        /// <returns></returns>
        public CallResult GetLicenseUpdateAgain(string ticket, string serial, out JsonGetLicenseUpdateAgain getLicenseUpdateAgain)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetLicenseUpdateAgain: Start.");
            // The ticket and serial are logged in plain text before the call.
            SessionManagerLogging.WriteInfoLogEntry("Specified parameters: ticket: '" + ticket + "', serial: '" + serial + "'.");

            // Initial assumption 
            string url = urlBase + UrlGetLicenseUpdateAgain;
            // Values are placed into the form body without URL escaping. Only '+' is escaped later
            // in DoWebRequest, so a ticket or serial containing '&' or '=' would change the
            // parameters the backend sees.
            string query = string.Format("id={0}&serial={1}&lang=en", ticket, serial);
            // The out value is null on every non-Ok path, so callers must check the CallResult
            // before using it.
            getLicenseUpdateAgain = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            // Transport, format and server errors from DoWebRequest are passed through unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                // The out value stays null on this path.
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // Unlike the other methods, a parse failure here is only logged. The Ok result
                // from DoWebRequest is still returned, with getLicenseUpdateAgain left null, so
                // callers must null-check it even on Ok.
                getLicenseUpdateAgain = JsonConvert.DeserializeObject<JsonGetLicenseUpdateAgain>(tmpResponse);
            }
            catch (Exception ex)
            {
                // The message text does not match the type being deserialized here. It is left as
                // it stands.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetLicenseUpdateAgain while trying to serialize a JsonGatewayAccessSimulation instance. Method will return the JsonCallResult received from the DoWegRequest call.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetLicenseUpdateAgain: End.");
            // This is the same Ok CallResult that DoWebRequest produced. The parsed payload is
            // delivered only through the out parameter.
            return tmpCallResult1;
        }

        /// <summary>
        /// Performs a dongle migration step with the given dongle context. Returns a new context
        /// </summary>
        /// <param name="contextCmDongle2">The CmDongle2 context of the dongle to migrate.</param>
        /// <param name="contextCmDongle3">The CmDongle3 context to create as the migration result.</param>
        /// <param name="performDongleMigration">The instance of a <see cref="JsonPerformDongleMigration"/> object in case the request was successful.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult PerformDongleMigrationStep(string contextCmDongle2, string contextCmDongle3, out JsonPerformDongleMigration performDongleMigration)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.PerformDongleMigrationStep: Start.");
            // Both contexts are logged before they are Base64-encoded.
            SessionManagerLogging.WriteInfoLogEntry("Specified parameters: contextCmDongle2: '" + contextCmDongle2 + "', contextCmDongle3: '" + contextCmDongle3 + "'.");

            // Initial assumption
            string url = urlBase + UrlTransferContainer;
            // The contexts are sent Base64-encoded. A Base64 '+' is later turned into "%2B" by
            // DoWebRequest, so that the backend does not read it as a space.
            contextCmDongle2 = contextCmDongle2.ToBase64String();
            contextCmDongle3 = contextCmDongle3.ToBase64String();
            // The parameter names cm2_context and cm3_context are the names the backend expects
            // for the source and target containers.
            string query = string.Format("cm2_context={0}&cm3_context={1}&lang=en", contextCmDongle2, contextCmDongle3);
            // The out value remains null on every non-Ok path.
            performDongleMigration = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // As in GetLicenseUpdateAgain, a parse failure here is only logged, and the Ok
                // result is still returned with a null out value.
                performDongleMigration = JsonConvert.DeserializeObject<JsonPerformDongleMigration>(tmpResponse);

                // Decode dongles context
                if (performDongleMigration != null)
                    performDongleMigration.DecodeBase64();
            }
            catch (Exception ex)
            {
                // The message text does not match the type being deserialized here. It is left as
                // it stands.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.PerformDongleMigrationStep while trying to serialize a JsonGatewayAccessSimulation instance. Method will return the JsonCallResult received from the DoWegRequest call.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.PerformDongleMigrationStep: End.");
            // On Ok, performDongleMigration may still be null if the parse failed above.
            return tmpCallResult1;
        }

        /// <summary>
        /// Returns the tickets related to the given activation number.
        /// </summary>
        /// <param name="activationNumber">The activation number to query for.</param>
        /// <param name="tickets">The related tickets.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult GetTicketsByActivationNumber(string activationNumber, out JsonGetTicketsForActivationNumber tickets)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetTicketsByActivationNumber: Start.");
            // The activation number is logged as it was given.
            SessionManagerLogging.WriteInfoLogEntry("Specified parameter: 'activationNumber'=" + activationNumber);

            // Initial assumption
            string url = urlBase + UrlGetTicketsByActivationNo;
            // The activation number is inserted without escaping, apart from the later '+'
            // replacement.
            string query = string.Format("activationNo={0}&lang=en", activationNumber);
            // The out value stays null unless the response parses.
            tickets = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            // Any non-Ok result is passed through unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // From here on, a parse failure turns the Ok result into ResponseFormatError, so
                // on Ok the out value is the deserialized object. It can still be null for a
                // literal "null" body.
                tickets = JsonConvert.DeserializeObject<JsonGetTicketsForActivationNumber>(tmpResponse);

            } catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetTicketsByActivationNumber while trying to serialize a JsonGetTicketsForActivationNumber instance. Method will return 'JsonReturnType.ResponseFormatError'", ex);
                // A new result replaces the Ok one. The raw response is not attached here, because
                // DoWebRequest has not logged it on the Ok path.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetTicketsByActivationNumber: End.");
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Receives the confirmation that the given context is successfully updated to TeldevelKeys that have been replaced by the torneTec Service Access Tool. This is 
        /// an internal API function and only be called by the torneTec Service Tool.
        /// </summary>
        /// <param name="context">The context to confirm.</param>
        /// <param name="confirmationResult">The result of the operation.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult ConfirmTeldevelKeyInvalidation(string context, out JsonConfirmTeldevelKeyInvalidation confirmationResult)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.ConfirmTeldevelKeyInvalidation: Start.");

            // Initial assumption
            string url = urlBase + UrlConfirmTeldevelKeyInvalidation;
            // The context itself is never logged here, only its encoded form as part of the
            // request.
            context = context.ToBase64String();
            // The query holds only the encoded context and the language.
            string query = string.Format("context={0}&lang=en", context);
            // The out value is null unless parsing succeeds.
            confirmationResult = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            // Non-Ok results from the request are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // A parse failure below replaces Ok with ResponseFormatError.
                confirmationResult = JsonConvert.DeserializeObject<JsonConfirmTeldevelKeyInvalidation>(tmpResponse);

            }
            catch (Exception ex)
            {
                // The logged text and the returned result both mean ResponseFormatError.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.ConfirmTeldevelKeyInvalidation while trying to serialize a JsonConfirmTeldevelKeyInvalidation instance. Method will return 'JsonReturnType.ResponseFormatError'", ex);
                // The same result shape is used by all methods that fail on a parse error.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.ConfirmTeldevelKeyInvalidation: End.");
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Receives a new context for the given one which will be the context of the TeldevelKeys that have been replaced via the torneTec Service Access Tool. This is 
        /// an internal API function and only be called by the torneTec Service Tool.
        /// </summary>
        /// <param name="context">The current context.</param>
        /// <param name="teldevelKeyUpdateContext">The result containing the new context.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult GetInvalidatedTeldevelKeyContext(string context, out JsonGetTeldevelKeyUpdateContext teldevelKeyUpdateContext)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetInvalidatedTeldevelKeyContext: Start.");

            // Initial assumption
            string url = urlBase + UrlInvalidatedTeldevelKeyContext;
            // The context is Base64-encoded in the same way as for every context-based call.
            context = context.ToBase64String();
            string query = string.Format("context={0}&lang=en", context);
            // The out value is null unless parsing succeeds.
            teldevelKeyUpdateContext = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            // Non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // The returned context arrives Base64-encoded. DecodeBase64 runs only after a
                // non-null parse, so a "null" body leaves the out value null without an exception.
                teldevelKeyUpdateContext = JsonConvert.DeserializeObject<JsonGetTeldevelKeyUpdateContext>(tmpResponse);

                // Decode context
                if (teldevelKeyUpdateContext != null)
                    teldevelKeyUpdateContext.DecodeBase64();

            }
            catch (Exception ex)
            {
                // An exception thrown by DecodeBase64 is also caught here and reported as
                // ResponseFormatError.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetInvalidatedTeldevelKeyContext while trying to serialize a JsonGetTeldevelKeyUpdateContext instance. Method will return 'JsonReturnType.ResponseFormatError'", ex);
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetInvalidatedTeldevelKeyContext: End.");
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Receives a dummy context for the case of an available license that could not be restored in case of a corrupt license set
        /// to the dongle or container related to a given license context.
        /// </summary>
        /// <param name="context">The license context.</param>
        /// <param name="dummyTeldevelKeyEntry">In the case of success, the result includes the dummy context required for the dongle entry.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult GetDummyTeldevelKeyEntry(string context, out JsonGetTeldevelKeyUpdateContext dummyTeldevelKeyEntry)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetDummyTeldevelKeyEntry: Start.");

            // Initial assumption
            string url = urlBase + UrlGetDummyTeldevelKeyEntry;
            // This uses the same Base64 context encoding as GetInvalidatedTeldevelKeyContext.
            context = context.ToBase64String();
            string query = string.Format("context={0}&lang=en", context);
            // The result shares the type JsonGetTeldevelKeyUpdateContext with
            // GetInvalidatedTeldevelKeyContext.
            dummyTeldevelKeyEntry = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            // Non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // DecodeBase64 below runs only when the parse gives a non-null object. Any
                // exception from parsing or decoding becomes ResponseFormatError.
                dummyTeldevelKeyEntry = JsonConvert.DeserializeObject<JsonGetTeldevelKeyUpdateContext>(tmpResponse);

                // Decode context
                if (dummyTeldevelKeyEntry != null)
                    dummyTeldevelKeyEntry.DecodeBase64();

            }
            catch (Exception ex)
            {
                // The logged text and the returned result both mean ResponseFormatError.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetDummyTeldevelKeyEntry while trying to serialize a JsonGetTeldevelKeyUpdateContext instance. Method will return 'JsonReturnType.ResponseFormatError'", ex);
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetDummyTeldevelKeyEntry: End.");
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Returns information for the given list of tickets.
        /// </summary>
        /// <param name="tickets">A <see cref="List{T}"/> of tickets to query for.</param>
        /// <param name="ticketInformation">An instance of a <see cref="JsonGetTicketsInformation"/> in case the request was successful. Information about the given tickets.</param>
        /// <returns>The request result (<see cref="CallResult"/>).</returns>
        internal CallResult GetTicketInformation(List<string> tickets, out JsonGetTicketsInformation ticketInformation)
        {
            // The ticket list itself is not logged, only the start and end markers.
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(GetTicketInformation));

            // Initial assumption
            string url = urlBase + UrlGetInformationForTickets;
            // Unlike the other calls, the body is a JSON object and not form fields. For tickets A
            // and B the body is {"tickets":["A","B"]}. The "{{" and "}}" produce literal braces in
            // the interpolated string.
            string query = $"{{\"tickets\":[{tickets.GetDoubleQuotedCommaSeparatedStrings()}]}}";

            // Set time-out
            ticketInformation = null;
            // The timeout grows with the number of tickets but never drops below the long timeout.
            // For example, with 50 tickets, a per-item value of 5000 ms and a long timeout of
            // 100000 ms, the timeout is max(250000, 100000) = 250000 ms. An empty list gives the
            // long timeout. A null list throws before any request is sent.
            int timeOut = Math.Max(tickets.Count * ApplicationSettings.GatewayCallTimeOutPerItem, ApplicationSettings.GatewayCallLongTimeOut);

            // Do the web request
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, timeOut);
            // Non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // A parse failure below replaces Ok with ResponseFormatError.
                ticketInformation = JsonConvert.DeserializeObject<JsonGetTicketsInformation>(tmpResponse);

            }
            catch (Exception ex)
            {
                // The logged text and the returned result both mean ResponseFormatError.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "An error occurred while trying to serialize a JsonGetTicketsInformation instance. Method will return 'JsonReturnType.ResponseFormatError'", ex, nameof(GetTicketInformation));
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // This end entry is written only on the Ok path.
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(GetTicketInformation));
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Returns information for the given ticket.
        /// </summary>
        /// <param name="ticket">A tickets to query for.</param>
        /// <param name="ticketInformation">An instance of a <see cref="JsonGetTicketInformation"/> in case the request was successful.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult GetTicketInformation(string ticket, out JsonGetTicketInformation ticketInformation)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetTicketInformation: Start.");
            // The ticket is logged before the call.
            SessionManagerLogging.WriteInfoLogEntry("Specified parameters: ticket: '" + ticket + "'.");

            // Initial assumption
            string url = urlBase + UrlGetInformationForTicket;
            // This uses a different endpoint from the list overload, and the ticket is sent as a
            // form field and not as JSON.
            string query = string.Format("id={0}&lang=en", ticket);
            // The out value is null unless parsing succeeds.
            ticketInformation = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            // Non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // A parse failure below replaces Ok with ResponseFormatError.
                ticketInformation = JsonConvert.DeserializeObject<JsonGetTicketInformation>(tmpResponse);

            } catch (Exception ex)
            {
                // The logged text and the returned result both mean ResponseFormatError.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetTicketInformation while trying to serialize a JsonGetTicketInformation instance. Method will return 'JsonReturnType.ResponseFormatError'", ex);
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetTicketInformation: End.");
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Request a license from the licensing backend. It may takes multiple round trips with the licensing backend to get all license
        /// In the case of success, the licenses will be created the URLs to request the license certificates will be returned.
        /// </summary>
        /// <param name="tickets">A string of semi-colon separated ticket keys to obtain licenses for. Transferred to the licensing backend.
        /// All these tickets are tickets with the activation number &lt;cmAct&gt; as pat of their ID.</param>
        /// <param name="firmCode">The firm code of the activation number &lt;cmAct&gt; under which the license is requested.</param>
        /// <param name="context">The context of the containers/dongles containing the license ticket. The context includes the ID numbers, serial numbers,
        /// firm codes, and the license technologies.</param>
        /// <param name="ticketLicenseIds">The individual identification numbers of the licenses to be obtained. This parameter is optional.</param>
        /// <param name="actId">A string containing one or more containing the activation ID (given as a numeric string) of the activation numbers to obtain
        /// a license for. Exact format required. Leading and trailing zero characters are ignored.</param>
        /// <param name="isReactivation">Yes, indicates a reactivation. The optional parameter can be combined with any combination of the other parameters.
        /// Reactivation limitations of the ticket in terms of count and time since last deactivation can be checked. To force privileged reactivation, all devices that
        /// contains a license from any reactivated ticket must be presented in the request. Otherwise no is assumed.</param>
        /// <param name="comment">A comment for the reactivation. Optional.</param>
        /// <param name="getLicenses">An instance of a <see cref="JsonGetLicenses"/> in case the request was successful.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult GetLicenses(string tickets, uint firmCode, string context, string ticketLicenseIds, string actId, bool isReactivation, string comment, out JsonGetLicenses getLicenses)
        {
            // The context is not included in the parameter log, and neither is the firm code.
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetLicenses: Start.");
            // The comment is logged verbatim. It is sent without escaping, apart from '+'.
            SessionManagerLogging.WriteInfoLogEntry($"Specified parameters: tickets: '{tickets}', ticketLicenseIds: '{ticketLicenseIds}', actId: '{actId}', isReactivation: '{isReactivation}', comment: '{comment}'.");

            // Initial assumption
            string url = urlBase + UrlGetLicenses;
            // Only these two lcaction values come from this method. ReturnLicenses uses
            // "deactivate" on the same endpoint.
            string activation = isReactivation ? "reactivate" : "get";
            // The context is encoded after logging, so the log never shows it.
            context = context.ToBase64String();
            // cmserial is always empty on this path. ReturnLicenses leaves cmactid empty instead,
            // so each operation fills exactly one of the two.
            string query = $"id={tickets}&firmcode={firmCode}&context={context}&ticketlicenseids={ticketLicenseIds}&lang=en&lcaction={activation}&cmactid={actId}&cmserial=";
            // A comment parameter is appended only when a comment is given. A null or empty
            // comment sends no comment field at all.
            if (!string.IsNullOrEmpty(comment))
            {
                query = query + $"&comment={comment}";
            }
            // The out value is null unless parsing succeeds.
            getLicenses = null;

            // Set time-out
            int timeOut = Math.Max(tickets.Split(';').Length * ApplicationSettings.GatewayCallTimeOutPerItem, ApplicationSettings.GatewayCallLongTimeOut);

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, timeOut);
            // Non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // DecodeBase64 runs only on a non-null result. An exception from parsing or
                // decoding becomes ResponseFormatError.
                getLicenses = JsonConvert.DeserializeObject<JsonGetLicenses>(tmpResponse);

                // Decode context
                if (getLicenses != null)
                    getLicenses.DecodeBase64();

            }
            catch (Exception ex)
            {
                // The logged text and the returned result both mean ResponseFormatError.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetLicenses while trying to serialize a JsonGetLicenses instance. Method will return 'JsonReturnType.ResponseFormatError'", ex);
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // This end entry is written only on the Ok path.
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetLicenses: End.");
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Return a license to the licensing backend. In the case of success, more data related to the license is returned, but this data can be ignored.
        /// Actually with success the license will be revoked. In all other cases, the license can be reused to renew the license at the local container.
        /// </summary>
        /// <param name="tickets">The ticket squence for which the license should be returned.</param>
        /// <param name="firmCode">The firm code where the ticket is located.</param>
        /// <param name="context">The context of the containers/dongles containing the license ticket.</param>
        /// <param name="ticketLicenseIds">The ticket license IDs of the licenses to be returned.</param>
        /// <param name="serial">The serial number of the container/dongle.</param>
        /// <param name="actId">The activation ID of the activation number where the ticket is located.</param>
        /// <param name="returnLicenses">An instance of a <see cref="JsonReturnLicenses"/>. In the case of success, more data related to the returned license is returned.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult ReturnLicenses(string tickets, uint firmCode, string context, string ticketLicenseIds, string serial, string actId, out JsonReturnLicenses returnLicenses)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.ReturnLicenses: Start.");
            // The parameters are logged without the context.
            SessionManagerLogging.WriteInfoLogEntry($"Specified parameters: tickets: '{tickets}', firmCode: '{firmCode}', ticketLicenseIds: '{ticketLicenseIds}', serial: '{serial}', actId: '{actId}'.");

            // Initial assumption
            string url = urlBase + UrlReturnLicenses;
            // The context is encoded after logging, so the log never shows it.
            context = context.ToBase64String();
            // lcaction is fixed to "deactivate" and cmactid is left empty. The actId parameter is
            // logged but is not placed in the query.
            string query = $"id={tickets}&firmcode={firmCode}&context={context}&ticketlicenseids={ticketLicenseIds}&lang=en&lcaction=deactivate&cmactid=&cmserial={serial}";
            // The out value is null unless parsing succeeds.
            returnLicenses = null;

            // Set time-out
            int timeOut = Math.Max(tickets.Split(';').Length * ApplicationSettings.GatewayCallTimeOutPerItem, ApplicationSettings.GatewayCallLongTimeOut);
            
            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, timeOut);
            // Non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // DecodeBase64 runs only on a non-null result. An exception from parsing or
                // decoding becomes ResponseFormatError.
                returnLicenses = JsonConvert.DeserializeObject<JsonReturnLicenses>(tmpResponse);

                // Decode context
                if (returnLicenses != null)
                    returnLicenses.DecodeBase64();

            }
            catch (Exception ex)
            {
                // The message text names a different type from the one deserialized here. It is
                // left as it stands.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.ReturnLicenses while trying to serialize a JsonGetLicenses instance. Method will return 'JsonReturnType.ResponseFormatError'", ex);
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.ReturnLicenses: End.");
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Confirms the successful update of the license set. For example by receiving the licenses.
        /// </summary>
        /// <param name="context">The context of the containers/dongles for which the confirmation is given.</param>
        /// <param name="ticketLicenseIds">The ticket license IDs of the licenses to be updated. Received from the service.</param>
        /// <param name="confirmLicenseUpdate">An instance of a <see cref="JsonConfirmLicenseUpdate"/> to be evaluated in case the request was successful.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult ConfirmLicenseUpdate(string context, string ticketLicenseIds, out JsonConfirmLicenseUpdate confirmLicenseUpdate)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.ConfirmLicenseUpdate: Start.");
            // Only the ticket license IDs are logged.
            SessionManagerLogging.WriteInfoLogEntry($"Specified parameters: tickets: ticketLicenseIds: '{ticketLicenseIds}'.");

            // Inital assumpotion
            string url = urlBase + UrlConfirmLicenseUpdate;
            // The context is encoded after logging, so the log never shows it.
            context = context.ToBase64String();
            // The IDs are sent as given, separated by semicolons.
            string query = $"context={context}&ticketlicenseids={ticketLicenseIds}&lang=en";
            // The out value is null unless parsing succeeds.
            confirmLicenseUpdate = null;

            // Set time-out
            int timeOut = Math.Max(ticketLicenseIds.Split(';').Length * ApplicationSettings.GatewayCallTimeOutPerItem, ApplicationSettings.GatewayCallLongTimeOut);

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, timeOut);
            // Non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // A parse failure below replaces Ok with ResponseFormatError.
                confirmLicenseUpdate = JsonConvert.DeserializeObject<JsonConfirmLicenseUpdate>(tmpResponse);

            }
            catch (Exception ex)
            {
                // The returned type is ResponseFormatError, whatever the log text names.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.ConfirmLicenseUpdate while trying to serialize a JsonConfirmLicenseUpdate instance. Method will return 'JsonReturnType.JsonReturnLicenses'", ex);
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.ConfirmLicenseUpdate: End.");
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Requests service status of the licensing backend service. Version information is provided via HTTP headers in either case.
        /// </summary>
        /// <param name="getServiceStatus">An instance of a <see cref="JsonGetServiceStatus"/> in case the request was successful.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult GetServiceStatus(out JsonGetServiceStatus getServiceStatus)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetServiceStatus: Start.");

            // Initial assumption
            string url = urlBase + UrlGetServiceStatus;
            // The body is empty, so the POST carries a ContentLength of 0.
            string query = string.Empty;
            // The out value is null unless parsing succeeds.
            getServiceStatus = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallShortTimeOut);
            // The short timeout is used, and non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                // The out value stays null on this path.
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // A parse failure below replaces Ok with ResponseFormatError.
                getServiceStatus = JsonConvert.DeserializeObject<JsonGetServiceStatus>(tmpResponse);

            } catch (Exception ex)
            {
                // The logged text and the returned result both mean ResponseFormatError.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetServiceStatus. Method will return 'JsonReturnType.ResponseFormatError'", ex);
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetServiceStatus: End.");
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Check for a license restoration using the license files created as described within torneTec Service Access Tool File Specification.
        /// </summary>
        /// <param name="context">The context to check licenses for.</param>
        /// <param name="jsonGetInvalidationStatus">An instance of a <see cref="JsonGetInvalidationStatus"/>.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult GetInvalidationStatus(string context, out JsonGetInvalidationStatus jsonGetInvalidationStatus)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetInvalidationStatus: Start.");

            // Initial assumption
            string url = urlBase + UrlGetInvalidationStatus;
            // The context is Base64-encoded as for the other context-based calls.
            context = context.ToBase64String();
            string query = $"context={context}&lang=en";
            // The out value is null unless parsing succeeds.
            jsonGetInvalidationStatus = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            // Non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                // The out value stays null on this path.
                return tmpCallResult1;
            }
            // Only this method logs the raw body on the Ok path.
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetInvalidationStatus. The received response was '" + tmpResponse + "'.");

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // A parse failure below replaces Ok with ResponseFormatError.
                jsonGetInvalidationStatus = JsonConvert.DeserializeObject<JsonGetInvalidationStatus>(tmpResponse);

            }
            catch (Exception ex)
            {
                // The logged text and the returned result both mean ResponseFormatError.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetInvalidationStatus. Method will return 'JsonReturnType.ResponseFormatError'", ex);
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetInvalidationStatus: End.");
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Returns additional information about a license, including constraint information.
        /// </summary>
        /// <param name="ticket">The ticket to use for a query.</param>
        /// <param name="ticketLicenseIds">A string of semi-colon separated ticket license IDs to obtain constraint information for.</param>
        /// <param name="getLicenseConstraintInformation">An instance of a <see cref="JsonGetConstraintInformation"/> in case the request was successful.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult GetConstraintInformation(string ticket, string ticketLicenseIds, out JsonGetConstraintInformation getLicenseConstraintInformation)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetLicenseConstraintInformation: Start.");
            // The ticket and IDs are logged before the call.
            SessionManagerLogging.WriteInfoLogEntry($"Specified parameters: ticket: '{ticket}', ticketLicenseIds: '{ticketLicenseIds}'.");

            // Initial assumption
            string url = urlBase + UrlGetConstraintInformation;
            // A single ticket is sent together with any number of semicolon-separated license IDs.
            // The timeout here is fixed and does not scale with the number of IDs.
            string query = $"id={ticket}&ticketlicenseids={ticketLicenseIds}&lang=en";
            // The out value is null unless parsing succeeds.
            getLicenseConstraintInformation = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            // Non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                // The out value stays null on this path.
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // A parse failure below replaces Ok with ResponseFormatError.
                getLicenseConstraintInformation = JsonConvert.DeserializeObject<JsonGetConstraintInformation>(tmpResponse);

            }
            catch (Exception ex)
            {
                // The logged text and the returned result both mean ResponseFormatError.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetLicenseConstraintInformation while trying to serialize a JsonGetLicenseConstraintInformation instance. Method will return 'JsonReturnType.ResponseFormatError'", ex);
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetLicenseConstraintInformation: End.");
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Returns the relevant tickets that can be activated and reactivated by the given context.
        /// </summary>
        /// <param name="context">The context containing the information which CmActs may are relevant.</param>
        /// <param name="jsonGetTicketsByContext">An instance of a <see cref="JsonGetTicketsByContext"/>.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult GetRelevantTickets(string context, out JsonGetTicketsByContext jsonGetTicketsByContext)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetRelevantTickets: Start.");

            // Initial assumption
            string url = urlBase + UrlGetTicketsByContext;
            // The context is Base64-encoded as for the other context-based calls.
            context = context.ToBase64String();
            string query = $"context={context}&lang=en";
            // The out value is null unless parsing succeeds.
            jsonGetTicketsByContext = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            // Non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                // The out value stays null on this path.
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // A parse failure below replaces Ok with ResponseFormatError.
                jsonGetTicketsByContext = JsonConvert.DeserializeObject<JsonGetTicketsByContext>(tmpResponse);

            }
            catch (Exception ex)
            {
                // The log text names a different method from this one. It is left as it stands.
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetInvalidationStatus. Method will return 'JsonReturnType.ResponseFormatError'", ex);
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetRelevantTickets: End.");
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Returns the torneTec license ticket (most cases for a TeldevelKey software dongle where the ticket can't be read sucessfully) for a given
        /// dSPACEdId, an activation number and a ticket number.
        /// </summary>
        /// <param name="context">The context containing license ID information and license version and upgrade level information.</param>
        /// <param name="jsonGetTicketForIdTornetec">An instance of a <see cref="JsonGetTicketForIdTornetec"/>.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult GetTicketForIdTornetec(string context, out JsonGetTicketForIdTornetec jsonGetTicketForIdTornetec)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(GetTicketForIdTornetec));

            // Initial assumption
            string url = urlBase + UrlGetIdTornetecCmActTicketNo;
            // The context is Base64-encoded as for the other context-based calls.
            context = context.ToBase64String();
            string query = $"context={context}&lang=en";
            // The out value is null unless parsing succeeds.
            jsonGetTicketForIdTornetec = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            // Non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                // The out value stays null on this path.
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // A parse failure below replaces Ok with ResponseFormatError.
                jsonGetTicketForIdTornetec = JsonConvert.DeserializeObject<JsonGetTicketForIdTornetec>(tmpResponse);

            }
            catch (Exception ex)
            {
                // The logged text and the returned result both mean ResponseFormatError.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "Client received a HTTP response with an unexpected format. Method will return 'JsonReturnType.ResponseFormatError'", ex, nameof(GetTicketForIdTornetec));
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(GetTicketForIdTornetec));
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Returns the context containing the current licensings including a specification about the dongles used for identification purposes.
        /// Dongles and entries within them (container/zone entries) that may be used in regard to licensing will be included.
        /// User keys, environment variable keys, and metering keys are not included.
        /// </summary>
        /// <param name="context">The context to get information for.</param>
        /// <param name="contextInformation">An instance of a <see cref="JsonGetContextInformation"/> for the given context.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult GetContextInformation(string context, out JsonGetContextInformation contextInformation)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetContextInformation: Start.");

            // Initial assumption
            string url = urlBase + UrlGetContextInformation;
            // The context is Base64-encoded as for the other context-based calls.
            context = context.ToBase64String();
            string query = $"context={context}&lang=en";
            // The out value is null unless parsing succeeds.
            contextInformation = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            // Non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                // The out value stays null on this path.
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // A parse failure below replaces Ok with ResponseFormatError.
                contextInformation = JsonConvert.DeserializeObject<JsonGetContextInformation>(tmpResponse);

            }
            catch (Exception ex)
            {
                // The log entry does not name this method.
                SessionManagerLogging.WriteExceptionLogEntry(true, "Method will return 'JsonReturnType.ResponseFormatError'", ex);
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetContextInformation: End.");
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Migrates a FirmCode from non-UFC to UFC and vice versa.
        /// </summary>
        /// <param name="contextNonUfc">The context of the FirmCode where the migration should be performed from.</param>
        /// <param name="contextUfc">The context of the FirmCode where the migration should be performed to.</param>
        /// <param name="migrationInformation">Additional information about if a reactivation should be performed by the caller.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult MigrateToUfc(string contextNonUfc, string contextUfc, out JsonMigrateToUniversalFirmCode migrationInformation)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(MigrateToUfc));

            // Initial assumption
            string url = urlBase + UrlMigrateToUniversalFirmCode;
            // Both contexts are encoded in the same way. The old and new contexts map to
            // oldFirmCodeContext and newFirmCodeContext in that order.
            contextNonUfc = contextNonUfc.ToBase64String();
            contextUfc = contextUfc.ToBase64String();
            // Swapping the two arguments swaps the direction of the migration.
            string query = $"oldFirmCodeContext={contextNonUfc}&newFirmCodeContext={contextUfc}&lang=en";
            // The out value is null unless parsing succeeds.
            migrationInformation = null;

            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            // Non-Ok results are returned unchanged.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                // The out value stays null on this path.
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // A parse failure below replaces Ok with ResponseFormatError.
                migrationInformation = JsonConvert.DeserializeObject<JsonMigrateToUniversalFirmCode>(tmpResponse);

            }
            catch (Exception ex)
            {
                // The log entry does not name this method.
                SessionManagerLogging.WriteExceptionLogEntry(true, "Method will return 'JsonReturnType.ResponseFormatError'", ex);
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(MigrateToUfc));
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }

        /// <summary>
        /// Get installation files for legacy versions of torneTec ConfigurationDesk, Motion Design, and XIL API installations with TeldevelKey licensing.
        /// </summary>
        /// <param name="productCodes">The product codes to get files for.</param>
        /// <param name="targetRelease">The machine-readable version number of the release to get files for.</param>
        /// <param name="legacyInstallationFiles">An instance of a <see cref="JsonGetLegacyInstallationFiles"/> containing the legacy installation files.</param>
        /// <returns>The result of the HTTP request (<see cref="CallResult"/>).</returns>
        internal CallResult GetLegacyInstallationFiles(List<uint> productCodes, string targetRelease, out JsonGetLegacyInstallationFiles legacyInstallationFiles)
        {
            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(GetLegacyInstallationFiles));

            // Initial assumption
            string url = urlBase + UrlGetLegacyFiles;
            // The body is JSON. For the codes 1 and 2 and release "X", it is
            // {"productCodes":[1,2], "targetRelease":"X"}. targetRelease is inserted without JSON
            // escaping, so a quote inside it would break the body.
            string query = $"{{\"productCodes\":[{productCodes.GetCommaSeparatedValues()}], \"targetRelease\":\"{targetRelease}\"}}";
            // The out value is null unless parsing succeeds.
            legacyInstallationFiles = null;
            
            // Call the licensing backend web service
            CallResult tmpCallResult1 = DoWebRequest(url, query, out string tmpResponse, ApplicationSettings.GatewayCallLongTimeOut);
            // Only this method logs a failed result itself before passing it on.
            if (tmpCallResult1.Type != CallResultType.Ok)
            {
                // The message string is built from the result, so the type and text of the failure
                // appear in the log.
                SessionManagerLogging.WriteErrorLogEntry(GetType(), CallResult.GenerateMessageString(tmpCallResult1, string.Empty, false), nameof(GetLegacyInstallationFiles));
                // The out value stays null on this path.
                return tmpCallResult1;
            }

            // A valid response is available. Deserialize the response according to the JSON format specified for the result of this request.
            try
            {
                // The file contents arrive Base64-encoded. DecodeBase64 runs only on a non-null
                // result, and any exception from it becomes ResponseFormatError.
                legacyInstallationFiles = JsonConvert.DeserializeObject<JsonGetLegacyInstallationFiles>(tmpResponse);

                // Decode context
                if (legacyInstallationFiles != null)
                    legacyInstallationFiles.DecodeBase64();

            }
            catch (Exception ex)
            {
                // The logged text and the returned result both mean ResponseFormatError.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "An error occurred while trying to serialize a JsonGetLegacyInstallationFiles instance. Method will return 'JsonReturnType.ResponseFormatError'", ex, nameof(GetLegacyInstallationFiles));
                // The returned result replaces the Ok one from the request.
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", ex);
            }

            // Output method and parameters
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(GetLegacyInstallationFiles));
            // Returns the Ok result from DoWebRequest.
            return tmpCallResult1;
        }
    }
}
