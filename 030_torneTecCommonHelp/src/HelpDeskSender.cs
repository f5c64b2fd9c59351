using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using IO = System.IO;

namespace torneTec.Common.Help
{
    using Properties;

    /// <summary>
    /// Opens and closes the Help desk through command processing.
    /// </summary>
    internal class HelpDeskSender : IHelpDesk
    {
        /// <summary>
        /// These are the fallback target when the configured server and access identifier do not
        /// form a valid URI.
        /// </summary>
        private const string DefaultValueServer = "localhost";
        private const string DefaultValueAccessIdentifier = "user";

        /// <summary>
        /// Logging state is static, so all instances share one trace file and one event log switch.
        /// Each Initialize call resets it for all of them.
        /// </summary>
        private static string senderIdentifier;
        private static bool loggingEnabled;
        private static string pathToLogFile;
        private static StringBuilder logMessageBuilder;
        private static bool eventLoggingEnabled;

        /// <summary>
        /// Gets the product name.
        /// </summary>
        public string ProductName { get; private set; }

        /// <summary>
        /// Gets the product major version.
        /// </summary>
        public uint ProductVersionMajor { get; private set; }

        /// <summary>
        /// Gets the product minor version.
        /// </summary>
        public uint ProductVersionMinor { get; private set; }

        /// <summary>
        /// Gets the Help desk server.
        /// </summary>
        public string Server { get; private set; }

        /// <summary>
        /// Gets the Help desk access identifier.
        /// </summary>
        public string AccessIdentifier { get; private set; }

        /// <summary>
        /// Initializes the HelpDesk access.
        /// The parameters of this method define the client product name, its version and so on.
        /// </summary>
        /// <param name="productName">Product name.</param>
        /// <param name="productMajorVersinon">Product version major.</param>
        /// <param name="productMinorVersion">Product version minor.</param>
        /// <param name="server">HelpDesk server.</param>
        /// <param name="accessIdentifier">HelpDesk access identifier.</param>
        public void Initialize(string productName, uint productMajorVersinon, uint productMinorVersion, string server, string accessIdentifier)
        {
            try
            {
                // The process ID tags each trace line, e.g. "Sender (4120)", so entries from
                // several processes can be told apart.
                senderIdentifier = $"Sender ({Process.GetCurrentProcess().Id})";
                // Logging is set up before validation so that rejected arguments are traced.
                if (this.InitializeLogging())
                {
                    loggingEnabled = true;
                    Log("Logging inititialized.");
                }

                eventLoggingEnabled = this.InitializeEventLogging();
                // When the machine variable parses as true, the message box blocks Initialize
                // until it is dismissed.
                if (this.IsProcessAttachingEnabled())
                {
                    _ = MessageBox.Show($"Attach to HelpAbsLayerSender.exe process (ID: {Process.GetCurrentProcess().Id}) now!", "HelpAbsLayerSender");
                }

                string exceptionMessageMask;
                if (string.IsNullOrWhiteSpace(productName))
                {
                    exceptionMessageMask = $"Parameter '{nameof(productName)}' can not be null or empty.";
                    Log($"HelpAbsLayerSender.HelpDeskSender.{nameof(this.Initialize)}: {exceptionMessageMask}");
                    throw new ArgumentException(exceptionMessageMask);
                }

                // Major must be 1 to uint.MaxValue - 1. Zero and the maximum are rejected.
                if (productMajorVersinon == 0 || productMajorVersinon == uint.MaxValue)
                {
                    exceptionMessageMask = $"Parameter '{nameof(productMajorVersinon)}' must be between 1 and {uint.MaxValue}.";
                    Log($"HelpAbsLayerSender.HelpDeskSender.{nameof(this.Initialize)}: {exceptionMessageMask}");
                    throw new ArgumentOutOfRangeException(exceptionMessageMask);
                }

                // Minor may be zero; only uint.MaxValue is rejected.
                if (productMinorVersion == uint.MaxValue)
                {
                    exceptionMessageMask = $"Parameter '{nameof(productMinorVersion)}' can must be between 0 and {uint.MaxValue}.";
                    Log($"HelpAbsLayerSender.HelpDeskSender.{nameof(this.Initialize)}: {exceptionMessageMask}");
                    throw new ArgumentOutOfRangeException(exceptionMessageMask);
                }

                if (string.IsNullOrWhiteSpace(server))
                {
                    exceptionMessageMask = $"Parameter '{nameof(server)}' can not be null or empty.";
                    Log($"HelpAbsLayerSender.HelpDeskSender.{nameof(this.Initialize)}: {exceptionMessageMask}");
                    throw new ArgumentException(exceptionMessageMask);
                }

                if (string.IsNullOrWhiteSpace(accessIdentifier))
                {
                    exceptionMessageMask = $"Parameter '{nameof(accessIdentifier)}' can not be null or empty.";
                    Log($"HelpAbsLayerSender.HelpDeskSender.{nameof(this.Initialize)}: {exceptionMessageMask}");
                    throw new ArgumentException(exceptionMessageMask);
                }

                // Only the space character is removed. Tabs and other whitespace stay and are left
                // to URI validation.
                server = server.Replace(" ", string.Empty);
                accessIdentifier = accessIdentifier.Replace(" ", string.Empty);

                // Properties are set only after every check passes, so a failed call leaves
                // earlier values in place.
                this.ProductName = productName;
                this.ProductVersionMajor = productMajorVersinon;
                this.ProductVersionMinor = productMinorVersion;
                this.Server = server;
                this.AccessIdentifier = accessIdentifier;
                Log($"Initializing Sender: productName as '{this.ProductName}', " +
                    $"server as '{this.Server}', accessIdentifier as '{this.AccessIdentifier}'");
            }
            catch (Exception exception)
            {
                // Logs the full exception, including to the event log when a source exists, then
                // rethrows it unchanged.
                this.LogException(exception);
                throw;
            }
        }

        /// <summary>
        /// Opens the HelpDesk with the start page.
        /// </summary>
        public void Open()
        {
            var queryBuilder = new StringBuilder();
            var uriBuilder = this.PreprareUri("Open");

            // required query parameters
            AddQueryParameter("Caller", this.ProductName, ref queryBuilder);
            // Throws ArgumentException when Initialize never completed, since ProductName is then
            // null.
            AddQueryParameter("ProductVersionMajor", Convert.ToString(this.ProductVersionMajor), ref queryBuilder);
            AddQueryParameter("ProductVersionMinor", Convert.ToString(this.ProductVersionMinor), ref queryBuilder);
            this.ExecuteCommand(uriBuilder, queryBuilder.ToString());
        }

        /// <summary>
        /// Opens the Help desk with the given domain.
        /// </summary>
        /// <param name="domain">Help domain name.</param>
        public void Open(string domain)
        {
            var queryBuilder = new StringBuilder();
            var uriBuilder = this.PreprareUri("Open");

            // required query parameters
            AddQueryParameter("Caller", this.ProductName, ref queryBuilder);
            AddQueryParameter("ProductVersionMajor", Convert.ToString(this.ProductVersionMajor), ref queryBuilder);
            AddQueryParameter("ProductVersionMinor", Convert.ToString(this.ProductVersionMinor), ref queryBuilder);

            // optional query parameters
            AddOptionalQueryParameter("Domain", domain, ref queryBuilder);
            // A null or empty domain was skipped above, so the result then matches Open().
            this.ExecuteCommand(uriBuilder, queryBuilder.ToString());
        }

        /// <summary>
        /// Opens the Help desk with the given context.
        /// </summary>
        /// <param name="domain">Help domain name.</param>
        /// <param name="context">Help context name.</param>
        public void Open(string domain, string context)
        {
            var queryBuilder = new StringBuilder();
            var uriBuilder = this.PreprareUri("Open");

            // required query parameters
            AddQueryParameter("Caller", this.ProductName, ref queryBuilder);
            AddQueryParameter("ProductVersionMajor", Convert.ToString(this.ProductVersionMajor), ref queryBuilder);
            AddQueryParameter("ProductVersionMinor", Convert.ToString(this.ProductVersionMinor), ref queryBuilder);

            // optional query parameters
            AddOptionalQueryParameter("Domain", domain, ref queryBuilder);
            AddOptionalQueryParameter("Context", context, ref queryBuilder);
            this.ExecuteCommand(uriBuilder, queryBuilder.ToString());
        }

        /// <summary>
        /// Opens the Help desk with the given context.
        /// </summary>
        /// <param name="domain">Help domain name.</param>
        /// <param name="context">Help context name.</param>
        /// <param name="showNavigator">Show navigator (True, False).</param>
        public void Open(string domain, string context, bool showNavigator)
        {
            var queryBuilder = new StringBuilder();
            var uriBuilder = this.PreprareUri("Open");

            // required query parameters
            AddQueryParameter("Caller", this.ProductName, ref queryBuilder);
            AddQueryParameter("ProductVersionMajor", Convert.ToString(this.ProductVersionMajor), ref queryBuilder);
            AddQueryParameter("ProductVersionMinor", Convert.ToString(this.ProductVersionMinor), ref queryBuilder);

            // optional query parameters
            AddOptionalQueryParameter("Domain", domain, ref queryBuilder);
            AddOptionalQueryParameter("Context", context, ref queryBuilder);
            // bool.ToString yields "True" or "False", never empty, so ShowNavigator is always
            // sent.
            AddOptionalQueryParameter("ShowNavigator", showNavigator.ToString(), ref queryBuilder);
            this.ExecuteCommand(uriBuilder, queryBuilder.ToString());
        }

        /// <summary>
        /// Open the Help desk and show the search panel.
        /// </summary>
        public void Search()
        {
            var queryBuilder = new StringBuilder();
            var uriBuilder = this.PreprareUri("Search");

            // required query parameters
            AddQueryParameter("Caller", this.ProductName, ref queryBuilder);
            AddQueryParameter("ProductVersionMajor", Convert.ToString(this.ProductVersionMajor), ref queryBuilder);
            AddQueryParameter("ProductVersionMinor", Convert.ToString(this.ProductVersionMinor), ref queryBuilder);
            this.ExecuteCommand(uriBuilder, queryBuilder.ToString());
        }

        /// <summary>
        /// Open the Help desk with the given domain and show the search panel.
        /// </summary>
        /// <param name="domain">Help domain name.</param>
        public void Search(string domain)
        {
            var queryBuilder = new StringBuilder();
            var uriBuilder = this.PreprareUri("Search");

            // required query parameters
            AddQueryParameter("Caller", this.ProductName, ref queryBuilder);
            AddQueryParameter("ProductVersionMajor", Convert.ToString(this.ProductVersionMajor), ref queryBuilder);
            AddQueryParameter("ProductVersionMinor", Convert.ToString(this.ProductVersionMinor), ref queryBuilder);

            // optional query parameters
            AddOptionalQueryParameter("Domain", domain, ref queryBuilder);
            this.ExecuteCommand(uriBuilder, queryBuilder.ToString());
        }

        /// <summary>
        /// Open the Help desk with the given domain and searchText and show the search panel.
        /// </summary>
        /// <param name="domain">Help domain name.</param>
        /// <param name="searchText">Search text.</param>
        public void Search(string domain, string searchText)
        {
            var queryBuilder = new StringBuilder();
            var uriBuilder = this.PreprareUri("Search");

            // required query parameters
            AddQueryParameter("Caller", this.ProductName, ref queryBuilder);
            AddQueryParameter("ProductVersionMajor", Convert.ToString(this.ProductVersionMajor), ref queryBuilder);
            AddQueryParameter("ProductVersionMinor", Convert.ToString(this.ProductVersionMinor), ref queryBuilder);

            // optional query parameters
            AddOptionalQueryParameter("Domain", domain, ref queryBuilder);
            AddOptionalQueryParameter("SearchText", searchText, ref queryBuilder);
            this.ExecuteCommand(uriBuilder, queryBuilder.ToString());
        }

        /// <summary>
        /// Closes the Help access.
        /// </summary>
        public void Close()
        {
            var queryBuilder = new StringBuilder();
            var uriBuilder = this.PreprareUri("Close");

            // required query parameters
            AddQueryParameter("Caller", this.ProductName, ref queryBuilder);
            AddQueryParameter("ProductVersionMajor", Convert.ToString(this.ProductVersionMajor), ref queryBuilder);
            AddQueryParameter("ProductVersionMinor", Convert.ToString(this.ProductVersionMinor), ref queryBuilder);
            this.ExecuteCommand(uriBuilder, queryBuilder.ToString());
        }

        /// <summary>
        /// Open the Help desk and the view for media information.
        /// </summary>
        /// <param name="domain">Help domain name.</param>
        public void OpenMedia(string domain)
        {
            var queryBuilder = new StringBuilder();
            var uriBuilder = this.PreprareUri("OpenMedia");

            // required query parameters
            AddQueryParameter("Caller", this.ProductName, ref queryBuilder);
            AddQueryParameter("ProductVersionMajor", Convert.ToString(this.ProductVersionMajor), ref queryBuilder);
            AddQueryParameter("ProductVersionMinor", Convert.ToString(this.ProductVersionMinor), ref queryBuilder);

            // optional query parameters
            AddOptionalQueryParameter("Domain", domain, ref queryBuilder);
            this.ExecuteCommand(uriBuilder, queryBuilder.ToString());
        }

        /// <summary>
        /// Prepares the Uri.
        /// </summary>
        /// <param name="commandName">The command name.</param>
        /// <returns>Initialized builder for URI.</returns>
        private UriBuilder PreprareUri(string commandName)
        {
            // The dshelpdesk scheme is handled by whichever application the shell has registered
            // for it. No port is set, so none appears in the URI.
            return new UriBuilder
            {
                Scheme = "dshelpdesk",
                Host = this.Server, // either host or port cannot be empty either both of them
                Path = commandName, // request path for the URL
                UserName = this.AccessIdentifier, // username, the dshelpdesk protocol do not use client passwords
            };
        }

        /// <summary>
        /// Encodes the string.
        /// </summary>
        /// <param name="stringToEncode">The string to be encoded.</param>
        /// <returns>Encoded string.</returns>
        private string EncodeString(string stringToEncode)
        {
            // Null or empty input gives an empty string. AddQueryParameter rejects blank values
            // before this is reached.
            string encodedString = string.Empty;
            if (string.IsNullOrEmpty(stringToEncode))
            {
                return encodedString;
            }

            try
            {
                // Everything outside the unreserved set is percent-encoded, so '&', '=' and spaces
                // in a value cannot split the query. For example, "a&b" becomes "a%26b".
                encodedString = Uri.EscapeDataString(stringToEncode);
            }
            catch (UriFormatException uriFormatException)
            {
                this.LogException(uriFormatException);
                // Rewrapped as ArgumentException so callers see one exception type for bad
                // parameter values.
                throw new ArgumentException("Parameter has invalid encoding", uriFormatException);
            }

            return encodedString;
        }

        /// <summary>
        /// Adds the query parameters.
        /// </summary>
        /// <param name="parameterName">The query parameter name.</param>
        /// <param name="parameterValue">The query parameter value.</param>
        /// <param name="query">The query.</param>
        private void AddQueryParameter(string parameterName, string parameterValue, ref StringBuilder query)
        {
            if (string.IsNullOrWhiteSpace(parameterName))
            {
                Log($"HelpDeskSender.{nameof(this.AddQueryParameter)}: Parameter ({nameof(parameterName)}) can not be null or empty.");
                throw new ArgumentException("Parameter can not be null or empty.");
            }

            if (string.IsNullOrWhiteSpace(parameterValue))
            {
                Log($"HelpDeskSender.{nameof(this.AddQueryParameter)}: Parameter ({nameof(parameterValue)}) can not be null or empty.");
                throw new ArgumentException("Parameter can not be null or empty.");
            }

            // '&' goes only between pairs, never before the first.
            if (query.Length > 0)
            {
                query.Append("&");
            }

            query.AppendFormat("{0}={1}", parameterName, this.EncodeString(parameterValue));
        }

        /// <summary>
        /// Adds the optional query parameter.
        /// </summary>
        /// <param name="parameterName">The query parameter name.</param>
        /// <param name="parameterValue">The query parameter value.</param>
        /// <param name="query">The query.</param>
        private void AddOptionalQueryParameter(string parameterName, string parameterValue, ref StringBuilder query)
        {
            // Both checks only log. The pair is added only when name and value are both non-empty;
            // otherwise the query is left unchanged.
            if (string.IsNullOrEmpty(parameterName))
            {
                Log($"HelpAbsLayerSender.HelpDeskSender.{nameof(this.AddOptionalQueryParameter)}: "
                    + "Ignored adding of optional parameter because parameter name was null or empty.");
            }

            if (string.IsNullOrEmpty(parameterValue))
            {
                Log($"HelpAbsLayerSender.HelpDeskSender.{nameof(this.AddOptionalQueryParameter)}: "
                    + "Ignored adding of optional parameter because parameter value was null or empty.");
            }

            if (!string.IsNullOrEmpty(parameterName) && !string.IsNullOrEmpty(parameterValue))
            {
                this.AddQueryParameter(parameterName, parameterValue, ref query);
            }
        }

        /// <summary>
        /// Executes the command sent to HelpDesk.
        /// </summary>
        /// <param name="uriBuilder">URI Builder for the command.</param>
        /// <param name="query">The query which must be append to the URI.</param>
        private void ExecuteCommand(UriBuilder uriBuilder, string query)
        {
            string uri = string.Empty;
            try
            {
                // UriBuilder adds the leading '?' itself.
                uriBuilder.Query = query;

                // When the configured host or user name makes the URI invalid, the defaults
                // localhost and user are tried before giving up.
                if (this.IsValidUri(uriBuilder))
                {
                    uri = uriBuilder.Uri.AbsoluteUri;
                }
                else
                {
                        // use default parameters
                        uriBuilder.Host = DefaultValueServer;
                        uriBuilder.UserName = DefaultValueAccessIdentifier;

                        if (this.IsValidUri(uriBuilder))
                        {
                            uri = uriBuilder.Uri.AbsoluteUri;
                        }
                        else
                        {
                            // Caught by the general handler below, logged and rethrown to the
                            // caller.
                            throw new UriFormatException("One or more parameters consists of invalid characters.");
                        }
                }

                // With shell execution the URI is handed to the handler registered for the
                // dshelpdesk scheme. Start returns without waiting for that handler.
                Process sender = new Process
                {
                    StartInfo =
                    {
                        FileName = uri,
                        UseShellExecute = true,
                    },
                };

                _ = sender.Start();
            }
            catch (InvalidOperationException invalidOperationException)
            {
                this.LogException(invalidOperationException);
                throw new ArgumentException("Invalid process start argument.", uri, invalidOperationException);
            }
            catch (System.ComponentModel.Win32Exception win32Exception)
            {
                this.LogException(win32Exception);
                // Raised when the shell cannot open the URI, for example when no handler is
                // registered for the scheme. It is rewrapped with the URI in the message.
                throw new System.ComponentModel.Win32Exception($"Unable to open URI '{uri}'.", win32Exception);
            }
            catch (Exception exception)
            {
                this.LogException(exception);
                throw;
            }
        }

        /// <summary>
        /// Validates the URI.
        /// </summary>
        /// <param name="uriBuilder">The instance of Helpdesk URI builder.</param>
        /// <returns>If URI is valid, returns true else returns false.</returns>
        private bool IsValidUri(UriBuilder uriBuilder)
        {
            // Reading uriBuilder.Uri throws for components that cannot form a URI; that and any
            // other exception count as invalid. CheckHostName rejects a host that fits none of the
            // DNS, IPv4 or IPv6 forms.
            try
            {
                // host cannot be NULL or empty
                if (string.IsNullOrEmpty(uriBuilder.Uri.Host))
                {
                    return false;
                }

                // make sure URI is not empty
                if (Uri.CheckHostName(uriBuilder.Uri.Host) == UriHostNameType.Unknown)
                {
                    return false;
                }

                // if URI is well formatted
                if (!Uri.IsWellFormedUriString(uriBuilder.Uri.AbsoluteUri, UriKind.RelativeOrAbsolute))
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// This method will check the process attaching environment variable.
        /// In case that environment variable is set then it is possible to attach
        /// Debugger to the HelpSender process.
        /// When the HelpSender process starts, it will display a MessageBox with
        /// some info about the process ID.
        /// To enable process attaching:
        /// * set the machine environment variable DS_HAL_ENABLE_PROCCESS_ATTACH_SENDER
        ///   to True.
        /// * After module initialization the process
        ///   will show the process ID which is needed for the process attachment
        ///   via the Debugger.
        /// </summary>
        /// <returns>Switch is enabled or not.</returns>
        private bool IsProcessAttachingEnabled()
        {
            try
            {
                // Only the machine-level variable is read. A user or process variable of the same
                // name has no effect.
                string environmentVariableValue = Environment.GetEnvironmentVariable(
                    Settings.Default.EnvVarProcessAttachSender,
                    EnvironmentVariableTarget.Machine);

                if (string.IsNullOrEmpty(environmentVariableValue))
                {
                    return false;
                }

                // bool.TryParse ignores case and surrounding whitespace, so "true" and " TRUE "
                // both enable it. Values such as "1" log a warning and leave it off.
                if (bool.TryParse(environmentVariableValue, out bool processResult))
                {
                    return processResult;
                }

                Log($"Unable to read value of environment variable " +
                    $"'{Settings.Default.EnvVarProcessAttachSender}'. Process attach is disabled.",
                    "Warning");
                return false;
            }
            catch (Exception exception)
            {
                this.LogException(exception);
                return false;
            }
        }

        /// <summary>
        /// Checks whether event log source exist.
        /// </summary>
        /// <returns>True if event log source configured.</returns>
        private bool InitializeEventLogging()
        {
            try
            {
                // SourceExists can throw when the process may not read every event log. Any
                // exception disables event logging instead of failing Initialize.
                if (EventLog.SourceExists(Settings.Default.EventLogSourceName))
                {
                    return true;
                }
            }
            catch (Exception exception)
            {
                this.LogException(exception);
            }

            return false;
        }

        /// <summary>
        /// This method will check the environment variable for trace file location. If the
        /// environment variable is set to a valid path with a file name,
        /// the trace output will be written to the specified text file.
        /// </summary>
        /// <returns>True if logging and tracing are possible.</returns>
        private bool InitializeLogging()
        {
            // Created before any Log call, since Log reuses it to format each line.
            logMessageBuilder = new StringBuilder();
            var warningMessage = "Unable to read value of environment variable 'DS_HAL_TRACELOGFILEPATH_SENDER'. Logging is disabled.";
            try
            {
                string environmentVariableValue = Environment.GetEnvironmentVariable(
                    "DS_HAL_TRACELOGFILEPATH_SENDER",
                    EnvironmentVariableTarget.Machine);

                if (string.IsNullOrEmpty(environmentVariableValue))
                {
                    Log(warningMessage);
                    return false;
                }

                // Make sure the directory the trace log file should be located in exists.
                var directory = IO.Path.GetDirectoryName(environmentVariableValue);
                // GetDirectoryName returns null for a root path such as "C:\", and logging then
                // stays off.
                if (directory is null)
                {
                    Log(warningMessage);
                    return false;
                }

                // A bare file name gives an empty directory, which makes CreateDirectory throw.
                // The catch below then leaves logging off.
                if (!IO.Directory.Exists(directory))
                {
                    _ = IO.Directory.CreateDirectory(directory);
                }

                var fileName = IO.Path.GetFileNameWithoutExtension(environmentVariableValue);
                var ext = IO.Path.GetExtension(environmentVariableValue);
                // A new GUID per call gives each Initialize its own file; for example, "trace.log"
                // becomes "trace_<guid>.log".
                var fileNameWithGuid = $"{fileName}_{Guid.NewGuid()}{ext}";
                pathToLogFile = IO.Path.Combine(directory, fileNameWithGuid);
                return true;
            }
            catch (Exception exception)
            {
                this.LogException(exception);
            }

            return false;
        }

        /// <summary>
        /// Logs the specified message.
        /// </summary>
        /// <param name="message">The log message.</param>
        /// <param name="severity">The log message severity.</param>
        private void Log(string message, string severity = "Info")
        {
            try
            {
                // Returns at once while logging is off, so callers may log before
                // InitializeLogging succeeds.
                if (!loggingEnabled)
                {
                    return;
                }

                // The file is opened in append mode and closed after each message, so each line is
                // on disk before the next call.
                using (var streamWriter = new IO.StreamWriter(pathToLogFile, true))
                {
                    logMessageBuilder.Clear();
                    // Line layout is a yyyy-MM-dd HH:mm:ss timestamp, the process tag, the
                    // severity and the message, separated by tabs.
                    var formattedMessage = logMessageBuilder
                        .Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))
                        .Append("\t")
                        .Append(senderIdentifier)
                        .Append("\t")
                        .Append(severity)
                        .Append("\t")
                        .Append(message);

                    streamWriter.WriteLine(formattedMessage);
                    streamWriter.Flush();
                }
            }
            catch (Exception exception)
            {
                // Cleared before LogException so its nested Log call returns at once instead of
                // failing again and recursing. All later messages are dropped.
                loggingEnabled = false;
                LogException(exception);
            }
        }

        /// <summary>
        /// Logs the exception.
        /// </summary>
        /// <param name="ex">The exception.</param>
        private void LogException(Exception ex)
        {
            try
            {
                // Log cannot throw here, since it catches everything itself.
                Log(ex.ToString());

                if (eventLoggingEnabled)
                {
                    EventLog.WriteEntry(Settings.Default.EventLogSourceName, ex.ToString(), EventLogEntryType.Error);
                }
            }
            catch
            {
                // Reached when the event log write fails. The exception text goes to the trace
                // again and nothing propagates.
                Log(ex.ToString());
            }
        }

        /// <summary>
        /// Checks whether the default server and access identifier have to be used
        /// because the configured ones do not form a valid URI.
        /// </summary>
        /// <returns>True if the default parameters are used, false otherwise.</returns>
        internal bool IsUsingDefaultParameters()
        {
            // Runs the same checks as ExecuteCommand without launching anything. False means the
            // configured values are used as they are.
            try
            {
                // The query is built only to run the same argument checks as the commands. It is
                // never attached, so the result depends on host, path and user name alone.
                var queryBuilder = new StringBuilder();
                var uriBuilder = this.PreprareUri("Open");

                // required query parameters
                AddQueryParameter("Caller", this.ProductName, ref queryBuilder);
                AddQueryParameter("ProductVersionMajor", Convert.ToString(this.ProductVersionMajor), ref queryBuilder);
                AddQueryParameter("ProductVersionMinor", Convert.ToString(this.ProductVersionMinor), ref queryBuilder);

                if (this.IsValidUri(uriBuilder))
                {
                   return false;
                }

                // use default parameters
                uriBuilder.Host = DefaultValueServer;
                uriBuilder.UserName = DefaultValueAccessIdentifier;

                if (this.IsValidUri(uriBuilder))
                {
                    return true;
                }
                else
                {
                    // Thrown when even localhost and user fail, then logged and rethrown by the
                    // catch below.
                    throw new UriFormatException("One or more parameters consist of invalid characters.");
                }
            }
            catch (Exception exception)
            {
                this.LogException(exception);
                throw;
            }
        }
    }
}
