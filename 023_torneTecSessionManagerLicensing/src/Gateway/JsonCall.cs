using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using torneTec.InstallationManager.Utils;
using torneTec.SessionManager.Logging;
using Newtonsoft.Json;

namespace torneTec.SessionManager.Licensing.Gateway
{
    /// <summary>
    /// This class contains the functionality to call the licensing Gateway. Each method 
    /// uses the function DoWebRequest to run the calls.
    /// </summary>
    class JsonCall
    {
        #region private Members

        /// <summary>
        /// Only the regular, development and test URLs can be chosen by the static constructor.
        /// Other URLs can be set through UrlBase or through a "Develop:" setting.
        /// </summary>
        internal const string LocalHostUrl = "http://localhost/";
        internal const string RegularGatewayUrl = "https://licensing.example/gateways/";
        internal const string DevelopmentGatewayUrl = "https://gateway-tst.example:4100/Gateways/";
        internal const string TestGatewayUrl = "https://gateway-tst.example:6100/Gateways/";

        private const string UrlConfirmTeldevelKeyInvalidation = "confirmTeldevelKeyInvalidation.php";
        private const string UrlGetTicketsByActivationNo = "getTicketsByActivationNo.php";
        private const string UrlInvalidatedTeldevelKeyContext = "getInvalidatedTeldevelKeyContext.php";
        private const string UrlGetDummyTeldevelKeyEntry = "getDummyTeldevelKeyEntry.php";
        private const string UrlGetInformationForTickets = "getInformationForTickets.php";
        private const string UrlGetInformationForTicket = "getTicketInformation.php";
        private const string UrlGetLicenses = "doLicenseUpdate.php";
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

        #endregion


        #region private Methods

        /// <summary>
        /// The url for Licensing Gateway base url, dependent from a configured url from app settings
        /// </summary>
        private static string urlBase = RegularGatewayUrl;

        /// <summary>
        /// Instances hold no state. Everything they use comes from the static URL base and
        /// ApplicationSettings.
        /// </summary>
        internal JsonCall()
        {
        }

        /// <summary>
        /// The type constructor chooses the base URL once per process from the GatewayAccess
        /// setting. An empty or unknown value keeps RegularGatewayUrl. "Develop:" followed by a URL
        /// uses that URL as it is, so it must end with '/' for the file names to append correctly.
        /// </summary>
        static JsonCall()
        {
            try
            {
                string gatewayConfiguration = ApplicationSettings.GatewayAccess;
                if (!string.IsNullOrEmpty(gatewayConfiguration))
                {
                    if (gatewayConfiguration == "Develop")
                        urlBase = DevelopmentGatewayUrl;
                    else if (gatewayConfiguration == "Test")
                        urlBase = TestGatewayUrl;
                    else if (gatewayConfiguration.StartsWith("Develop:"))
                        urlBase = gatewayConfiguration.Remove(0, "Develop:".Length);
                }
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(JsonCall), false, exc);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(JsonCall), $"Application will use the Gateway '{urlBase}'.");
        }

        /// <summary>
        /// Set and get the environment dependent current gateway configured path.
        /// This method sets the url for Licensing Gateway base url 
        /// dependent from a configured url from app settings
        /// </summary> 
        internal static string UrlBase
        {
            get { return urlBase; }
            // Setting this changes the gateway for every instance and every later call, because
            // the field is static.
            set { urlBase = value; }
        }

        /// <summary>
        /// This function performs a request to the Licensing Gateway. Gets an JsonMessage object from gateway which will be initialized with 
        /// the informations from JSON string and return the JsonMessage with the type from the passed JSON message.
        /// </summary>
        /// <param name="url">The url to be called</param>
        /// <param name="query">The query string to be passed</param>
        /// <param name="timeOut">The time for time out in milliseconds</param>
        /// <returns>The tuple of CallResult and returned response string</returns>>
        private async Task<(CallResult, string)> DoWebRequestAsync(string url, string query, int timeOut = 100000)
        {

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");
            SessionManagerLogging.WriteInfoLogEntry($"Specified parameters: url='{url}', timeout='{timeOut}'.");

            // This check runs before any network work. It throws to the caller and does not return
            // a CallResult, so callers must handle the exception themselves.
            if (!ApplicationSettings.AllowInternetAccess)
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Internet access is not allowed due to application settings. Method will throw an exception.");
                throw new Exception("Internet access not allowed. Functionality not available.");
            }

            // Replace plus signs with their percent-encoded representation (%2B) to prevent the server from interpreting them as spaces.
            query = query.Replace("+", "%2B");
            // This stays empty if the request throws before the body is read, so the tuple then
            // carries an empty string.
            var response = string.Empty; // return string

            try
            {
                var httpClient = HttpClientFactory.GetHttpClient(url, timeOut);
                if (httpClient == null)
                    throw new Exception("HttpClient could not be created.");

                using var content = new StringContent(query, Encoding.UTF8, "application/x-www-form-urlencoded");
                using var cts = new CancellationTokenSource(timeOut);
                // The same timeout is used twice: it is passed to the client factory and also
                // enforced by the token, so a client with a longer default still stops here.
                // Cancellation raises an exception, and the catch below turns it into ClientError.
                var httpResponse = await httpClient.PostAsync(url, content, cts.Token).ConfigureAwait(false);
                // The body is read before the status check, so on an HTTP error the caller still
                // gets the server text in the tuple.
                response = await httpResponse.Content.ReadAsStringAsync().ConfigureAwait(false);

                if (!httpResponse.IsSuccessStatusCode)
                {
                    SessionManagerLogging.WriteErrorLogEntry(GetType(), $"HTTP error: {httpResponse.StatusCode}");
                    return (new CallResult(CallResultType.ResponseError, $"HTTP error: {httpResponse.StatusCode}"), response);
                }
            }
            catch (Exception exc)
            {
                // Only the sanitized exception is logged and returned. The raw exception is never
                // passed on from this method.
                var sanitizedException = HttpClientFactory.SanitizeException(exc);

                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, sanitizedException);
                return (new CallResult(CallResultType.ClientError, "Client failed to perform HTTP request.", sanitizedException), response);
            }

            // This second stage runs only after a 2xx status. Any deserialization failure here
            // becomes ResponseFormatError rather than ClientError.
            try
            {
                // The web request was performed. Create and examine the response JsonMessage.
                var jsonMessage = JsonConvert.DeserializeObject<JsonMessage>(response);
                // A null or empty body also throws here, because jsonMessage itself is then null.
                // The catch below turns that into ResponseFormatError.
                if (jsonMessage.ReturnMessage == null)
                {
                    SessionManagerLogging.WriteErrorLogEntry(GetType(), "JsonMessage.ReturnMessage must not be null. Method will return 'JsonReturnType.ResponseFormatError'");
                    return (new CallResult(CallResultType.ResponseFormatError, $"Client received a HTTP response with an unexpected format. The received response was '{response}'."), response);
                }

                // The body is parsed twice. It is parsed here as a generic JsonMessage to check
                // the return code, and parsed again by each caller into its own type from the raw
                // response in the tuple.
                if (jsonMessage.ReturnMessage.HasSuccessReturnCode)
                { // success case
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "Method will return 'JsonReturnType.Ok'.");
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
                    return (new CallResult(CallResultType.Ok, jsonMessage), response);
                }
                else
                { // server side error was reported
                    var result = new CallResult(CallResultType.ServerReportedError, jsonMessage);
                    SessionManagerLogging.WriteErrorLogEntry(GetType(), "Method will return a JsonCallResult with the following data: " +
                        CallResult.ToXmlString(result) + Environment.NewLine + $"The received response was '{response}'.");
                    return (result, response);
                }
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The error occurred while trying to generate and examine a JsonMessage. Method will return 'JsonReturnType.ResponseFormatError'", exc);
                SessionManagerLogging.WriteInfoLogEntry($"Additional info: The JsonMessage was tried to generate based on the following string received from the request: '{response}'.");
                return (new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc), response);
            }
        }

        #endregion;

        #region internal Methods

        /// <summary>
        /// This posts the ticket and serial to doGetLicenseUpdateAgain.php. The out value stays
        /// null when the call did not succeed.
        /// </summary>
        public CallResult GetLicenseUpdateAgain(string ticket, string serial, out JsonGetLicenseUpdateAgain getLicenseUpdateAgain)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetLicenseUpdateAgain) + ": Start.");
            SessionManagerLogging.WriteInfoLogEntry("Specified parameters: ticket: '" + ticket + "', serial: '" + serial + "'.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlGetLicenseUpdateAgain;
            string query = string.Format("id={0}&serial={1}&lang=en", ticket, serial);

            getLicenseUpdateAgain = null;
            // Each public method blocks on the async request. ConfigureAwait(false) inside
            // DoWebRequestAsync keeps this from waiting on a captured context.
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                getLicenseUpdateAgain = JsonConvert.DeserializeObject<JsonGetLicenseUpdateAgain>(response);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetLicenseUpdateAgain) + " " +
                    "while trying to serialize a JsonGatewayAccessSimulation instance. Method will return the JsonCallResult received from the DoWebRequest call.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetLicenseUpdateAgain) + ": End.");
            return CallResult;
        }

        /// <summary>
        /// Initiates a migration step. All the contexts must be in base64 format.
        /// </summary>
        /// <param name="contextCmDongle2">The cm2 context in base64.</param>
        /// <param name="contextCmDongle3">The cm3 context in base64.</param>
        /// <param name="performDongleMigration">The gateway information object.</param>
        /// <returns></returns>
        internal CallResult PerformDongleMigrationStep(string contextCmDongle2, string contextCmDongle3,
            out JsonPerformDongleMigration performDongleMigration)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(PerformDongleMigrationStep) + ": Start.");
            SessionManagerLogging.WriteInfoLogEntry("Specified parameters: contextCmDongle2: '" + contextCmDongle2 + "', contextCmDongle3: '" + contextCmDongle3 + "'.");

            // Generate the requested url and the matching query string to run.
            var url = urlBase + UrlTransferContainer;
            // The contexts are Base64-encoded here before they go into the query, so callers pass
            // raw context strings.
            contextCmDongle2 = contextCmDongle2.ToBase64String();
            contextCmDongle3 = contextCmDongle3.ToBase64String();
            string query = $"cm2_context={contextCmDongle2}&cm3_context={contextCmDongle3}&lang=en";

            performDongleMigration = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                performDongleMigration = JsonConvert.DeserializeObject<JsonPerformDongleMigration>(response);
                // DecodeBase64 runs inside the try, so a decode failure is logged here too. It is
                // skipped when the body deserializes to null.
                performDongleMigration?.DecodeBase64();
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(PerformDongleMigrationStep) + " " +
                    "while trying to serialize a JsonGatewayAccessSimulation instance. Method will return the JsonCallResult received from the DoWegRequest call.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(PerformDongleMigrationStep) + ": End.");
            return CallResult;
        }


        /// <summary>
        /// This function's purpose is to retrieve a list of all tickets of licenses that are bound to a dongle 
        /// that is identified by a dongle number. The function returns a list of items consisting of 
        /// tickets and product information stored in JSON format.
        /// </summary>
        /// <param name="activationNumber">The dongle identifier</param>
        /// <param name="tickets">the result from the call</param>
        /// <returns>The received result.</returns>
        internal CallResult GetTicketsByActivationNumber(string activationNumber, out JsonGetTicketsForActivationNumber tickets)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetTicketsByActivationNumber) + ": Start.");
            // activationNumber is inserted into the query without encoding.
            SessionManagerLogging.WriteInfoLogEntry("Specified parameter: 'activationNumber'=" + activationNumber);

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlGetTicketsByActivationNo;
            string query = string.Format("activationNo={0}&lang=en", activationNumber);

            tickets = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                tickets = JsonConvert.DeserializeObject<JsonGetTicketsForActivationNumber>(response);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetTicketsByActivationNumber) + " " +
                    $"while trying to serialize a {nameof(JsonGetTicketsForActivationNumber)} instance. Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetTicketsByActivationNumber) + ": End.");
            return CallResult;
        }

        /// <summary>
        /// This method provides the function to confirm an invalidation of a Teldevel_Key easy protect container or a 
        /// validation of Teldevel_Key's firmcode and user code.
        /// </summary>
        /// <param name="context">The context string received from TeldevelCm</param>
        /// <param name="confirmationResult">The return status of the gateway call</param>
        /// <returns>The received result.</returns>
        internal CallResult ConfirmTeldevelKeyInvalidation(string context, out JsonConfirmTeldevelKeyInvalidation confirmationResult)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(ConfirmTeldevelKeyInvalidation) + ": Start.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlConfirmTeldevelKeyInvalidation;
            // Every context-based call Base64-encodes the raw context before sending it. The '+'
            // signs this produces are escaped later in DoWebRequestAsync.
            context = context.ToBase64String();
            string query = $"context={context}&lang=en";

            confirmationResult = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                confirmationResult = JsonConvert.DeserializeObject<JsonConfirmTeldevelKeyInvalidation>(response);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(ConfirmTeldevelKeyInvalidation) + " " +
                    $"while trying to serialize a {nameof(JsonConfirmTeldevelKeyInvalidation)} instance. Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(ConfirmTeldevelKeyInvalidation) + ": End.");
            return CallResult;
        }

        /// <summary>
        /// This method provides the function to get a JsonGetTeldevelKeyUpdateContext object that contains all information 
        /// of the invalidated Teldevel_Key.
        /// </summary>
        /// <param name="context">The context string received from TeldevelCm</param>
        /// <param name="teldevelKeyUpdateContext">The information to the invalidated Teldevel_Key.</param>
        /// <returns>The received result.</returns>
        internal CallResult GetInvalidatedTeldevelKeyContext(string context, out JsonGetTeldevelKeyUpdateContext teldevelKeyUpdateContext)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetInvalidatedTeldevelKeyContext) + ": Start.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlInvalidatedTeldevelKeyContext;
            context = context.ToBase64String();
            string query = $"context={context}&lang=en";

            teldevelKeyUpdateContext = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                teldevelKeyUpdateContext = JsonConvert.DeserializeObject<JsonGetTeldevelKeyUpdateContext>(response);
                // A decode failure here is caught and returned as ResponseFormatError, just like a
                // parse failure.
                teldevelKeyUpdateContext?.DecodeBase64();
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetInvalidatedTeldevelKeyContext) + " " +
                    $"while trying to serialize a {nameof(JsonGetTeldevelKeyUpdateContext)} instance. Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetInvalidatedTeldevelKeyContext) + ": End.");
            return CallResult;
        }

        /// <summary>
        /// This method provides the function to get a JsonGetTeldevelKeyUpdateContext object that contains all information to a dummy Teldevel_Key containing the firmcode
        /// and usercode of the Teldevel_Key specified by the context.
        /// </summary>
        /// <param name="context">The context string received from TeldevelCm</param>
        /// <param name="dummyTeldevelKeyEntry">A container with the information to the dummy Teldevel_Key.</param>
        /// <returns>The received result.</returns>
        internal CallResult GetDummyTeldevelKeyEntry(string context, out JsonGetTeldevelKeyUpdateContext dummyTeldevelKeyEntry)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetDummyTeldevelKeyEntry) + ": Start.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlGetDummyTeldevelKeyEntry;
            context = context.ToBase64String();
            string query = $"context={context}&lang=en";

            dummyTeldevelKeyEntry = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                dummyTeldevelKeyEntry = JsonConvert.DeserializeObject<JsonGetTeldevelKeyUpdateContext>(response);
                dummyTeldevelKeyEntry?.DecodeBase64();
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetDummyTeldevelKeyEntry) + " " +
                    $"while trying to serialize a {nameof(JsonGetTeldevelKeyUpdateContext)} instance. Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry($"Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.{nameof(GetDummyTeldevelKeyEntry)}: End.");
            return CallResult;
        }

        /// <summary>
        /// Access the Gateway and get information to a list of tickets.
        /// </summary>
        /// <param name="tickets">The list of tickets.</param>
        /// <param name="ticketInformation">The ticket information result.</param>
        /// <returns>The received result.</returns>
        internal CallResult GetTicketInformation(List<string> tickets, out JsonGetTicketsInformation ticketInformation)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlGetInformationForTickets;
            // This body is JSON, yet DoWebRequestAsync still sends it with the form-urlencoded
            // content type. Each ticket is wrapped in double quotes, for example ["A1","B2"]. The
            // braces are doubled because this is an interpolated string.
            string query = $"{{\"tickets\":[{ExtensionMethods.GetDoubleQuotedCommaSeparatedStrings(tickets)}]}}";

            ticketInformation = null;
            // The timeout scales with the list length, with GatewayCallLongTimeOut as the lower
            // bound. An empty list uses the floor.
            int timeOut = Math.Max(tickets.Count * ApplicationSettings.GatewayCallTimeOutPerItem, ApplicationSettings.GatewayCallLongTimeOut);
            var (CallResult, response) = DoWebRequestAsync(url, query, timeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                ticketInformation = JsonConvert.DeserializeObject<JsonGetTicketsInformation>(response);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, $"An error occurred while trying to serialize a {nameof(JsonGetTicketsInformation)} instance. Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
            return CallResult;
        }

        /// <summary>
        /// Access the Gateway and get information to a ticket.
        /// </summary>
        /// <param name="ticket">The ticket.</param>
        /// <param name="ticketInformation">The ticket information result.</param>
        /// <returns>The received result.</returns>
        internal CallResult GetTicketInformation(string ticket, out JsonGetTicketInformation ticketInformation)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetTicketInformation) + ": Start.");
            SessionManagerLogging.WriteInfoLogEntry("Specified parameters: ticket: '" + ticket + "'.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlGetInformationForTicket;
            string query = string.Format("id={0}&lang=en", ticket);

            ticketInformation = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                ticketInformation = JsonConvert.DeserializeObject<JsonGetTicketInformation>(response);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetTicketInformation) + " " +
                    $"while trying to serialize a {nameof(JsonGetTicketInformation)} instance. Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetTicketInformation) + ": End.");
            return CallResult;
        }

        /// <summary>
        /// This function gets the requested licenses. Optionally, all older licenses can be deactivated before
        /// the requested licenses are deemed because they otherwise might exceed TeldevelBox boundaries. And a 
        /// comment can be attached to the licenses.
        /// </summary>
        /// <param name="tickets">The tickets.</param>
        /// <param name="firmCode">The firm code.</param>
        /// <param name="context">The context.</param>
        /// <param name="ticketLicenseIds">The ticket-license-ids.</param>
        /// <param name="actId">The act identifier.</param>
        /// <param name="isReactivation">if set to <c>true</c> [is reactivation].</param>
        /// <param name="comment">The comment.</param>
        /// <param name="getLicenses">The received information.</param>
        /// <returns>The received result.</returns>
        internal CallResult GetLicenses(string tickets, uint firmCode, string context, string ticketLicenseIds, 
            string actId, bool isReactivation, string comment, out JsonGetLicenses getLicenses)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetLicenses) + ": Start.");
            SessionManagerLogging.WriteInfoLogEntry($"Specified parameters: tickets: '{tickets}', ticketLicenseIds: '{ticketLicenseIds}', " +
                $"actId: '{actId}', isReactivation: '{isReactivation}', comment: '{comment}'.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlGetLicenses;
            // isReactivation selects the lcaction sent to doLicenseUpdate.php. ReturnLicenses uses
            // the same endpoint with "deactivate".
            string action = isReactivation ? "reactivate" : "get";
            context = context.ToBase64String();

            // cmserial is always sent empty for activation. ReturnLicenses sends the serial and
            // leaves cmactid empty instead.
            string query = $"id={tickets}&firmcode={firmCode}&context={context}&ticketlicenseids={ticketLicenseIds}&lang=en&lcaction={action}&cmactid={actId}&cmserial=";
            // The comment is appended raw and without encoding. An '&' or '=' inside it starts a
            // new form field.
            if (!string.IsNullOrEmpty(comment))
                query += "&comment=" + comment;

            getLicenses = null;
            // The timeout grows with the number of ';'-separated tickets but never drops below the
            // long timeout. For example, 5 tickets at 30000 ms per item give 150000 ms, which wins
            // over a 100000 ms floor. An empty string still counts as one item.
            int timeOut = Math.Max(tickets.Split(new char[] { ';' }).Length * ApplicationSettings.GatewayCallTimeOutPerItem, ApplicationSettings.GatewayCallLongTimeOut);
            var (CallResult, response) = DoWebRequestAsync(url, query, timeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                getLicenses = JsonConvert.DeserializeObject<JsonGetLicenses>(response);
                getLicenses?.DecodeBase64();
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetLicenses) + " " +
                    $"while trying to serialize a {nameof(JsonGetLicenses)} instance. Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetLicenses) + ": End.");
            return CallResult;
        }


        /// <summary>
        /// This function returns the specified licenses to the license pool. Optionally, only one TeldevelBox can be specified, all other TeldevelBoxes get
        /// invalidated.
        /// </summary>
        /// <param name="tickets">The tickets.</param>
        /// <param name="firmCode">The firm code.</param>
        /// <param name="context">The context.</param>
        /// <param name="ticketLicenseIds">The ticket-license-ids.</param>
        /// <param name="serial">The serial.</param>
        /// <param name="actId">The act identifier.</param>
        /// <param name="returnLicenses">The return licenses.</param>
        /// <returns>The received result.</returns>
        internal CallResult ReturnLicenses(string tickets, uint firmCode, string context, string ticketLicenseIds, 
            string serial, string actId, out JsonReturnLicenses returnLicenses)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(ReturnLicenses) + ": Start.");
            SessionManagerLogging.WriteInfoLogEntry($"Specified parameters: tickets: '{tickets}', firmCode: '{firmCode}', ticketLicenseIds: '{ticketLicenseIds}', " +
                $"serial: '{serial}', actId: '{actId}'.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlReturnLicenses;
            context = context.ToBase64String();

            // This is the same endpoint as GetLicenses. Here lcaction=deactivate makes it a
            // return, and cmactid is left empty.
            string query = $"id={tickets}&firmcode={firmCode}&context={context}&ticketlicenseids={ticketLicenseIds}&lang=en&lcaction=deactivate&cmactid=&cmserial={serial}";
            returnLicenses = null;
            // The timeout scales with the ticket count exactly as it does in GetLicenses, with
            // GatewayCallLongTimeOut as the lower bound.
            int timeOut = Math.Max(tickets.Split(new char[] { ';' }).Length * ApplicationSettings.GatewayCallTimeOutPerItem, ApplicationSettings.GatewayCallLongTimeOut);
            var (CallResult, response) = DoWebRequestAsync(url, query, timeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                returnLicenses = JsonConvert.DeserializeObject<JsonReturnLicenses>(response);
                returnLicenses?.DecodeBase64();
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(ReturnLicenses) + " " +
                    $"while trying to serialize a {nameof(JsonGetLicenses)} instance. Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(ReturnLicenses) + ": End.");
            return CallResult;
        }

        /// <summary>
        /// This method confirms an execution of GetLicenses and ReturnLicenses. The Gateway then possibly doesn't need to keep the preliminary transaction
        /// information that was kept until now.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="ticketLicenseIds">The ticket-license-ids.</param>
        /// <param name="confirmLicenseUpdate">The confirm license update.</param>
        /// <returns>The received result.</returns>
        internal CallResult ConfirmLicenseUpdate(string context, string ticketLicenseIds,
            out JsonConfirmLicenseUpdate confirmLicenseUpdate)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(ConfirmLicenseUpdate) + ": Start.");
            SessionManagerLogging.WriteInfoLogEntry("Specified parameters: tickets: ticketLicenseIds: '" + ticketLicenseIds + "'.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlConfirmLicenseUpdate;
            context = context.ToBase64String();
            string query = string.Format("context={0}&ticketlicenseids={1}&lang=en", context, ticketLicenseIds);

            confirmLicenseUpdate = null;
            // The timeout scales with the number of ';'-separated ticket-license ids, with
            // GatewayCallLongTimeOut as the lower bound.
            int timeOut = Math.Max(ticketLicenseIds.Split(new char[] { ';' }).Length * ApplicationSettings.GatewayCallTimeOutPerItem, ApplicationSettings.GatewayCallLongTimeOut);
            var (CallResult, response) = DoWebRequestAsync(url, query, timeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                confirmLicenseUpdate = JsonConvert.DeserializeObject<JsonConfirmLicenseUpdate>(response);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(ConfirmLicenseUpdate) + " " +
                    $"while trying to serialize a {nameof(JsonConfirmLicenseUpdate)} instance. Method will return 'JsonReturnType.JsonReturnLicenses'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(ConfirmLicenseUpdate) + ": End.");
            return CallResult;
        }

        /// <summary>
        /// This method gets the current status of the licensing gateway, denoted by an integer value. Currently, only the values 0 and -1 are defined. A return value of 0 
        /// indicates that the Licensing Gateway is capable of executing license transactions. A return value of -1 indicates that the Licensing Gateway is currently in a state, 
        /// where no license transactions can be executed, for example during a remote update.
        /// </summary>
        /// <param name="getServiceStatus">The service status of the licensing</param>
        /// <returns>The received result.</returns>
        internal CallResult GetServiceStatus(out JsonGetServiceStatus getServiceStatus)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetServiceStatus) + ": Start.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlGetServiceStatus;
            // The body is empty: the service status call takes no parameters. It uses the short
            // timeout.
            string query = string.Empty;

            getServiceStatus = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallShortTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                getServiceStatus = JsonConvert.DeserializeObject<JsonGetServiceStatus>(response);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetServiceStatus) + ". " +
                    "Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetServiceStatus) + ": End.");
            return CallResult;
        }

        /// <summary>
        /// This method provides the function to get the current status of a requested license invalidation. 
        /// </summary>
        /// <param name="context">The context string received from TeldevelCm</param>
        /// <param name="jsonGetInvalidationStatus">Status information of license invalidation process.</param>
        /// <returns>The received result.</returns>
        internal CallResult GetInvalidationStatus(string context, out JsonGetInvalidationStatus jsonGetInvalidationStatus)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetInvalidationStatus) + ": Start.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlGetInvalidationStatus;
            context = context.ToBase64String();
            string query = $"context={context}&lang=en";

            jsonGetInvalidationStatus = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }
            // Only this method logs the whole successful response before parsing it.
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetInvalidationStatus) + $". The received response was '{response}'.");

            try
            {
                jsonGetInvalidationStatus = JsonConvert.DeserializeObject<JsonGetInvalidationStatus>(response);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetInvalidationStatus) + ". " +
                    "Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetInvalidationStatus) + ": End.");
            return CallResult;
        }

        /// <summary>
        /// This function returns information about limits due to constraints.
        /// </summary>
        /// <param name="ticket">The ticket.</param>
        /// <param name="ticketLicenseIds">The ticket-license-ids.</param>
        /// <param name="getLicenseConstraintInformation">The license constraint information.</param>
        /// <returns>The received result.</returns>
        internal CallResult GetConstraintInformation(string ticket, 
            string ticketLicenseIds, out JsonGetConstraintInformation getLicenseConstraintInformation)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetLicenseConstraintInformation: Start.");
            SessionManagerLogging.WriteInfoLogEntry("Specified parameters: ticket: '" + ticket + "', ticketLicenseIds: '" + ticketLicenseIds + "'.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlGetConstraintInformation;
            string query = string.Format("id={0}&ticketlicenseids={1}&lang=en", ticket, ticketLicenseIds);

            getLicenseConstraintInformation = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                getLicenseConstraintInformation = JsonConvert.DeserializeObject<JsonGetConstraintInformation>(response);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetLicenseConstraintInformation " +
                    "while trying to serialize a JsonGetLicenseConstraintInformation instance. Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall.GetLicenseConstraintInformation: End.");
            return CallResult;
        }

        /// <summary>
        /// This method provides the function to obtain all ticket numbers that are currently associated with the 
        /// product that is bound to the TeldeVelKey hardware specified by the query string context.
        /// </summary>
        /// <param name="context">The context string received from TeldevelCm</param>
        /// <param name="jsonGetTicketsByContext">The transmitted context's ticket alongside with it's id and creator number.</param>
        /// <returns>The received result.</returns>
        internal CallResult GetRelevantTickets(string context, out JsonGetTicketsByContext jsonGetTicketsByContext)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetRelevantTickets) + ": Start.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlGetTicketsByContext;
            context = context.ToBase64String();
            string query = $"context={context}&lang=en";

            jsonGetTicketsByContext = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                jsonGetTicketsByContext = JsonConvert.DeserializeObject<JsonGetTicketsByContext>(response);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetInvalidationStatus) + ". " +
                    "Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetRelevantTickets) + ": End.");
            return CallResult;
        }

        /// <summary>
        /// Access the Gateway and get tickets for an id_tornetec.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="jsonGetTicketForIdTornetec">The ticket information result.</param>
        /// <returns>The received result.</returns>
        internal CallResult GetTicketForIdTornetec(string context, out JsonGetTicketForIdTornetec jsonGetTicketForIdTornetec)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlGetIdTornetecCmActTicketNo;
            context = context.ToBase64String();
            string query = $"context={context}&lang=en";

            jsonGetTicketForIdTornetec = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                jsonGetTicketForIdTornetec = JsonConvert.DeserializeObject<JsonGetTicketForIdTornetec>(response);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "Client received a HTTP response with an unexpected format. " +
                    "Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
            return CallResult;
        }

        /// <summary>
        /// This method provides the function to obtain the id_tornetec and the number of the CmAct container license that is bound to a Wibukey container.
        /// </summary>
        /// <param name="context">The context string of the Wibukey, where the CmAct container license is bound to.</param>
        /// <param name="contextInformation">The transmitted information. </param>
        /// <returns>The received result.</returns>
        internal CallResult GetContextInformation(string context, out JsonGetContextInformation contextInformation)
        {
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetContextInformation) + ": Start.");

            // Generate the requested url and the matching query string to run.
            string url = urlBase + UrlGetContextInformation;
            context = context.ToBase64String();
            string query = $"context={context}&lang=en";

            contextInformation = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                contextInformation = JsonConvert.DeserializeObject<JsonGetContextInformation>(response);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry("Method torneTec.SessionManager.Licensing.GatewayApi.JsonCall." + nameof(GetContextInformation) + ": End.");
            return CallResult;
        }

        /// <summary>
        /// Initiates a migration to universal firm code step. Both contexts must be in base64 format.
        /// </summary>
        /// <param name="contextNonUfc">The context, which isn't a ufc, containing the container in base64.</param>
        /// <param name="contextUfc">The context, which is a ufc, containing an empty container in base64.</param>
        /// <param name="migrationInformation">The gateway information object.</param>
        /// <returns></returns>
        internal CallResult MigrateToUfc(string contextNonUfc, string contextUfc, out JsonMigrateToUniversalFirmCode migrationInformation)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            // Generate the requested url and the matching query string to run.
            var url = urlBase + UrlMigrateToUniversalFirmCode;
            // Both contexts are encoded here, so callers must pass them unencoded, despite what
            // the summary above says.
            contextNonUfc = contextNonUfc.ToBase64String();
            contextUfc = contextUfc.ToBase64String();
            var query = $"oldFirmCodeContext={contextNonUfc}&newFirmCodeContext={contextUfc}&lang=en";

            migrationInformation = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                return CallResult;
            }

            try
            {
                migrationInformation = JsonConvert.DeserializeObject<JsonMigrateToUniversalFirmCode>(response);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
            return CallResult;
        }

        /// <summary>
        /// This function provides details of legacy installation files, based on product codes and a release version.
        /// </summary>
        /// <param name="productCodes">List of product codes.</param>
        /// <param name="targetRelease">The targeted release version.</param>
        /// <param name="legacyInstallationFiles">Out parameter for the gateway return values.</param>
        /// <returns>The callresult object for further error handling.</returns>
        internal CallResult GetLegacyInstallationFiles(List<uint> productCodes, string targetRelease, 
            out JsonGetLegacyInstallationFiles legacyInstallationFiles)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            // Generate the requested url and the matching query string to run.
            var url = urlBase + UrlGetLegacyFiles;
            // This is a JSON body sent under the form content type, for example
            // {"productCodes":[12,34], "targetRelease":"R1"}. targetRelease is inserted without
            // escaping, so a quote in it breaks the JSON.
            var query = "{\"productCodes\":[" + ExtensionMethods.GetCommaSeparatedValues(productCodes) + "], " +
                $"\"targetRelease\":\"{targetRelease}\"}}";

            legacyInstallationFiles = null;
            var (CallResult, response) = DoWebRequestAsync(url, query, ApplicationSettings.GatewayCallLongTimeOut).GetAwaiter().GetResult();
            if (CallResult.Type != CallResultType.Ok)
            {
                // Only this method logs the failed CallResult itself. The other methods return it
                // without logging anything at this level.
                SessionManagerLogging.WriteErrorLogEntry(GetType(), CallResult.GenerateMessageString(CallResult));
                return CallResult;
            }

            try
            {
                legacyInstallationFiles = JsonConvert.DeserializeObject<JsonGetLegacyInstallationFiles>(response);
                // DecodeBase64 runs only when the body deserialized to a non-null object. Its
                // failure is returned as ResponseFormatError.
                legacyInstallationFiles?.DecodeBase64();
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "An error occurred while trying to serialize a " +
                    $"{nameof(JsonGetLegacyInstallationFiles)} instance. Method will return 'JsonReturnType.ResponseFormatError'", exc);
                return new CallResult(CallResultType.ResponseFormatError, "Client received a HTTP response with an unexpected format.", exc);
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
            return CallResult;
        }

        #endregion
    }
}
