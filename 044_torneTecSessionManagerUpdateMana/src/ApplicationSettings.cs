/*
 * Loads the update manager's settings once, in a static constructor that runs before any member is
 * first used. It sets defaults first, then reads proxy values from a JSON file beside the assembly
 * (skipped under .NET Framework), then reads key/value pairs from the assembly's XML .config file
 * and parses the few keys it knows. Each key is read and parsed on its own, so a missing or
 * malformed value leaves only that property at its default and is logged. After the constructor
 * the values stay fixed, except the proxy properties, which have internal setters. Other classes
 * read these properties to decide proxy use, internet access, and whether installation may run or
 * is only simulated.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;

namespace torneTec.SessionManager.UpdateManager
{
    /// <summary>
    /// Application settings.
    /// </summary>
    internal static class ApplicationSettings
    {
        /// <summary>
        /// Gets the maximum period of time to remind the user of available software updates.
        /// </summary>
        /// <value>An integer value representing a period of time in days.</value>
        internal static int AlertDistance { get; }

        /// <summary>
        /// Built from the executing assembly's location on every read; e.g. a location ending in
        /// X.dll gives X.dll.config in the same folder.
        /// </summary>
        private static string AppSettingsFilePath { get { return System.Reflection.Assembly.GetExecutingAssembly().Location + ".config"; } }

        /// <summary>
        /// IP address for proxy to be used by HTTP client.
        /// </summary>
        internal static string ProxyAddress { get; set; }

        /// <summary>
        /// Username for proxy to be used by HTTP client.
        /// </summary>
        internal static string ProxyUsername { get; set; }

        /// <summary>
        /// Password for proxy to be used by HTTP client.
        /// </summary>
        internal static string ProxyPassword { get; set; }

        /// <summary>
        /// Remarks whether proxy credentials are required.
        /// </summary>
        static internal bool ProxyCredentialsRequired { get { return !string.IsNullOrEmpty(ApplicationSettings.ProxyAddress) && string.IsNullOrEmpty(ApplicationSettings.ProxyUsername); } }

        /// <summary>
        /// Gets a value indicating use of proxy for HTTP client, i.e., settings for proxy ip address found.
        /// </summary>
        static internal bool UseProxy { get { return !string.IsNullOrEmpty(ApplicationSettings.ProxyAddress); } }

        /// <summary>
        /// Remarks whether installation of software updates is to be simulated.
        /// </summary>
        static internal bool SimulateSoftwareUpdateInstallation { get; }

        /// <summary>
        /// Gets the path of the Deployment Toolset executable.
        /// </summary>
        static internal string DeploymentToolSetExecutablePath { get { return @"C:\Program Files\Common Files\torneTec\DeploymentToolSet\dsDeploymentToolSetCmd.exe"; } }

        /// <summary>
        /// Gets the path of the folder where the logs of the Deployment Toolset are stored.
        /// </summary>
        static internal string DeploymentToolSetLogFolder { get { return @"C:\ProgramData\torneTec\DeploymentToolSet\Logs"; } }

        /// <summary>
        /// Remarks whether access to the internet is allowed.
        /// </summary>
        static public bool AllowInternetAccess { get; }

        /// <summary>
        /// Remarks whether installation of software updates is allowed.
        /// </summary>
        static public bool AllowInstallSoftwareUpdates { get; }

        /// <summary>
        /// Address of the update service; read from the key UpdateServerUrl of the app settings
        /// file, null (the built-in address) when not set.
        /// </summary>
        static internal string UpdateServerUrl { get; }

        static ApplicationSettings()
        {
            // Defaults are assigned first so that any later read that fails or finds nothing
            // leaves them in place; SimulateSoftwareUpdateInstallation is never assigned a default
            // and so starts as false.
            AlertDistance = 1; // Day

            ApplicationSettings.AllowInternetAccess = true;
            ApplicationSettings.AllowInstallSoftwareUpdates = true;

            // FrameworkDescription starts with ".NET Framework" only on the classic framework;
            // there the proxy properties stay null, so UseProxy is false and the HTTP client is
            // built without a proxy.
            if (RuntimeInformation.FrameworkDescription.StartsWith(".NET Framework"))
            {
                SessionManagerLogging.WriteInfoLogEntry(
                    typeof(ApplicationSettings),
                    "Assembly is running in a .NET Framework application. No proxy settings will be loaded. Default settings will be used.",
                    ".cctor");
            }
            else
            {
                ReadProxySettings();
            }
            // The dictionary is never null: a missing or unreadable file gives an empty one, so
            // each TryGetValue below yields null and the defaults stay.
            Dictionary<string, string> appSettings = ReadSettingsFromConfigFile();

            // Read settings.

            try
            {
                string options;
                // This key carries a prefix, while the other keys below are the property names
                // themselves.
                appSettings.TryGetValue("UpdateManagerAlert_AlertDistance", out options);

                int period;
                // A null value (missing key, or an entry without a value attribute) or non-numeric
                // text keeps the default of 1; e.g. "7" gives 7. int.TryParse also accepts zero
                // and negative numbers, which are taken as they are.
                if ((options != null) && int.TryParse(options, out period))
                {
                    AlertDistance = period;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(ApplicationSettings),
                    false,
                    ex,
                    ".cctor");
            }
            // Logged whether or not the value came from the file, so the log shows the value in
            // effect.
            SessionManagerLogging.WriteInfoLogEntry(
                typeof(ApplicationSettings),
                $"Application setting for  '{nameof(AlertDistance)}': '{AlertDistance}'.",
                ".cctor");

            try
            {
                string options;
                appSettings.TryGetValue(nameof(SimulateSoftwareUpdateInstallation), out options);

                bool parsedValue;
                // bool.TryParse accepts "true" or "false" in any letter case, with surrounding
                // white space; values such as "1" or "yes" fail and keep false.
                if ((options != null) && bool.TryParse(options, out parsedValue))
                {
                    SimulateSoftwareUpdateInstallation = parsedValue;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(ApplicationSettings),
                    false,
                    ex,
                    ".cctor");
            }
            SessionManagerLogging.WriteInfoLogEntry(
                typeof(ApplicationSettings),
                $"Application setting for  '{nameof(SimulateSoftwareUpdateInstallation)}': '{SimulateSoftwareUpdateInstallation}'.",
                ".cctor");

            try
            {
                string options;
                appSettings.TryGetValue(nameof(ApplicationSettings.AllowInternetAccess), out options);

                bool parsedValue;
                // Since the default is true, only a parsed "false" turns internet access off; any
                // unparsable text keeps it on.
                if ((options != null) && bool.TryParse(options, out parsedValue))
                {
                    AllowInternetAccess = parsedValue;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(ApplicationSettings),
                    false,
                    ex,
                    ".cctor");
            }
            SessionManagerLogging.WriteInfoLogEntry(
                typeof(ApplicationSettings),
                $"Application setting for  '{nameof(ApplicationSettings.AllowInternetAccess)}': '{ApplicationSettings.AllowInternetAccess}'.",
                ".cctor");

            try
            {
                string options;
                appSettings.TryGetValue(nameof(ApplicationSettings.AllowInstallSoftwareUpdates), out options);

                bool parsedValue;
                // Only a parsed "false" blocks installation; DoInstallUpdates then throws before
                // writing any file.
                if ((options != null) && bool.TryParse(options, out parsedValue))
                {
                    AllowInstallSoftwareUpdates = parsedValue;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(ApplicationSettings),
                    false,
                    ex,
                    ".cctor");
            }
            SessionManagerLogging.WriteInfoLogEntry(
                typeof(ApplicationSettings),
                $"Application setting for  '{nameof(ApplicationSettings.AllowInstallSoftwareUpdates)}': '{ApplicationSettings.AllowInstallSoftwareUpdates}'.",
                ".cctor");

            // TryGetValue on the non-null dictionary does not throw, and a missing key leaves
            // updateServerUrl null, which the next line handles.
            appSettings.TryGetValue(nameof(UpdateServerUrl), out string updateServerUrl);
            // Empty or white-space values become null so that InfoProvider.TornetecServerUrl falls
            // back to its built-in address; otherwise surrounding white space is trimmed, e.g. "
            // host " becomes "host".
            UpdateServerUrl = string.IsNullOrWhiteSpace(updateServerUrl) ? null : updateServerUrl.Trim();
        }

        /// <summary>
        /// Gets the proxy settings.
        /// </summary>
        private static void ReadProxySettings()
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings), "Start.", nameof(ReadProxySettings));

            try
            {
                // The JSON file is looked up in the folder of the executing assembly, not in the
                // current directory.
                string jsonFilePath = Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "ProxySettings.json");

                // A missing file is only logged; the proxy properties then stay null and no proxy
                // is used.
                if (File.Exists(jsonFilePath))
                {
                    SessionManagerLogging.WriteInfoLogEntry(
                        typeof(ApplicationSettings),
                        $"Reading proxy settings from file '{jsonFilePath}'.",
                        nameof(ReadProxySettings));

                    // Parse 'ProxySettings.json'.

                    JObject o = JObject.Parse(File.ReadAllText(jsonFilePath));

                    // Each key has its own try block: a missing key makes the indexer return null
                    // and ToString throw, which is logged and skips only that key, so the
                    // remaining keys are still read.
                    try
                    {
                        string proxyAddress = o["proxyAddress"].ToString();

                        // An empty string is not stored, so the property keeps its previous value,
                        // null at startup.
                        if (!string.IsNullOrEmpty(proxyAddress))
                        {
                            ApplicationSettings.ProxyAddress = proxyAddress;

                            SessionManagerLogging.WriteInfoLogEntry(
                                typeof(ApplicationSettings),
                                $"Application setting for  '{nameof(ApplicationSettings.ProxyAddress)}': '{ApplicationSettings.ProxyAddress}'.",
                                nameof(ReadProxySettings));
                        }
                    }
                    catch (Exception ex)
                    {
                        SessionManagerLogging.WriteExceptionLogEntry(
                            typeof(ApplicationSettings),
                            true,
                            ex,
                            nameof(ReadProxySettings));
                    }

                    try
                    {
                        string proxyUsername = o["proxyUsername"].ToString();

                        if (!string.IsNullOrEmpty(proxyUsername))
                        {
                            ApplicationSettings.ProxyUsername = proxyUsername;

                            SessionManagerLogging.WriteInfoLogEntry(
                                typeof(ApplicationSettings),
                                $"Application setting for  '{nameof(ApplicationSettings.ProxyUsername)}': '{ApplicationSettings.ProxyUsername}'.",
                                nameof(ReadProxySettings));
                        }
                    }
                    catch (Exception ex)
                    {
                        SessionManagerLogging.WriteExceptionLogEntry(
                            typeof(ApplicationSettings),
                            true,
                            ex,
                            nameof(ReadProxySettings));
                    }

                    try
                    {
                        string proxyPassword = o["proxyPassword"].ToString();

                        if (!string.IsNullOrEmpty(proxyPassword))
                        {
                            ApplicationSettings.ProxyPassword = proxyPassword;

                            // Unlike the address and username, only the fact that the password was
                            // read is logged, not its value.
                            SessionManagerLogging.WriteInfoLogEntry(
                                typeof(ApplicationSettings),
                                $"Application setting for  '{nameof(ApplicationSettings.ProxyPassword)}' was read from file.",
                                nameof(ReadProxySettings));
                        }
                    }
                    catch (Exception ex)
                    {
                        SessionManagerLogging.WriteExceptionLogEntry(
                            typeof(ApplicationSettings),
                            true,
                            ex,
                            nameof(ReadProxySettings));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(
                                typeof(ApplicationSettings), $"File '{jsonFilePath}' to read proxy settings does not exist.",
                                nameof(ReadProxySettings));
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-key blocks, such as text that JObject.Parse
                // rejects, which stops before any key is read.
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(ApplicationSettings),
                    true,
                    ex,
                    nameof(ReadProxySettings));
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ApplicationSettings), "End.", nameof(ReadProxySettings));
        }

        /// <summary>
        /// Gets the settings defined in the configuration file.
        /// </summary>
        private static Dictionary<string, string> ReadSettingsFromConfigFile()
        {
            SessionManagerLogging.WriteInfoLogEntry(
                typeof(ApplicationSettings),
                "Start.",
                nameof(ReadSettingsFromConfigFile));

            // Created before the try so that every failure path still returns a dictionary, empty
            // or partly filled.
            Dictionary<string, string> result = new Dictionary<string, string>();

            try
            {
                SessionManagerLogging.WriteInfoLogEntry(
                    typeof(ApplicationSettings),
                    $"Trying to read app settings from file '{AppSettingsFilePath}'.",
                    nameof(ReadSettingsFromConfigFile));

                if (File.Exists(AppSettingsFilePath))
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external resources the document refers to, such as DTDs,
                    // are not fetched while loading.
                    doc.XmlResolver = null;
                    doc.Load(AppSettingsFilePath);

                    // Only the appSettings element directly under the root configuration element
                    // is read; if it is absent the result stays empty.
                    XmlNode node = doc.SelectSingleNode("configuration/appSettings");
                    if (node != null)
                    {
                        foreach (XmlNode childNode in node.ChildNodes)
                        {
                            try
                            {
                                // Non-element children such as comments and text have no attribute
                                // collection and are skipped.
                                if (childNode.Attributes != null)
                                {
                                    string key = childNode.Attributes["key"]?.InnerText;
                                    // A missing attribute yields null through ?.; an entry without
                                    // a key is dropped, while one without a value is stored with a
                                    // null value.
                                    string value = childNode.Attributes["value"]?.InnerText;

                                    if (key != null)
                                    {
                                        // Add throws on a repeated key; the inner catch logs it
                                        // and the loop goes on, so the first occurrence wins and
                                        // later entries still load.
                                        result.Add(key, value);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                SessionManagerLogging.WriteExceptionLogEntry(
                                    typeof(ApplicationSettings),
                                    true,
                                    ex,
                                    nameof(ReadSettingsFromConfigFile));
                            }
                        }
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(
                        typeof(ApplicationSettings),
                        $"File '{AppSettingsFilePath}' does not exist.",
                        nameof(ReadSettingsFromConfigFile));
                }
            }
            catch (Exception ex)
            {
                // Catches load failures such as malformed XML; the result then holds what was
                // collected, which is empty when Load itself fails.
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(ApplicationSettings),
                    true,
                    ex,
                    nameof(ReadSettingsFromConfigFile));
            }

            return result;
        }
    }
}
