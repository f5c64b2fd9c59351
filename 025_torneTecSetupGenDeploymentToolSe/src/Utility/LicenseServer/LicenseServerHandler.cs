/*
 * Reads license server addresses from the local machine registry and registers a list of servers
 * through an external command-line tool. GetLicenseServers reads the Address value of each subkey
 * under the ServerSearchList key; when that key is missing or has no subkeys it logs a warning and
 * returns an empty list. ConfigureLicenseServers runs the executable at Global.CodeMeterPath once
 * per server with an --add-server argument and logs the outcome by exit code. Both methods report
 * only through the injected logger.
 */
namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility.LicenseServer
{
    using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
    using torneTec.SetupGen.DeploymentToolSet.Core.Properties;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// SingleTon instance to do License server related tasks
    /// </summary>
    public class LicenseServerHandler : ILicenseServerHandler
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseServerHandler"/> class
        /// </summary>
        /// <param name="logger">Object of <see cref="IMessageLogger"/></param>
        public LicenseServerHandler(IMessageLogger logger)
        {
            Logger = logger;
        }

        /// <summary>
        /// Gets or sets logger
        /// </summary>
        public IMessageLogger Logger { get; set; }

        /// <summary>
        /// Get available license servers
        /// </summary>
        /// <returns>Returns the available license servers</returns>
        public IList<string> GetLicenseServers()
        {
            var licenseServers = new List<string>();
            // Path.Combine joins the parts with backslashes, the separator registry paths use.
            string keyPath = Path.Combine("SOFTWARE", "TELDEVEL-SYSTEMS", "CodeMeter", "Server", "CurrentVersion", "ServerSearchList");
            var serverList = Registry.LocalMachine.OpenSubKey(keyPath);
            // The lifted comparison is false when the key is absent, so a missing key and a key
            // with no subkeys both take the warning branch.
            if (serverList?.SubKeyCount > 0)
            {
                foreach (var server in serverList.GetSubKeyNames())
                {
                    // Each subkey is reopened from the root by its full path; one that cannot be
                    // opened yields null and is skipped.
                    var serveraddress = Registry.LocalMachine.OpenSubKey(Path.Combine(keyPath, server));
                    if (serveraddress != null)
                    {
                        // GetValue returns null when the subkey has no Address value, so the list
                        // can hold null entries.
                        licenseServers.Add((string)serveraddress.GetValue("Address"));
                    }
                }
            }
            else
            {
                Logger.LogInfo(Resources.LineBreak);
                Logger.LogWarning(Resources.LicenseServersNotAvailable);
                Logger.LogInfo(Resources.LineBreak);
            }

            // Returns an empty list, not null, when nothing is found.
            return licenseServers;
        }

        /// <summary>
        /// Adding license servers
        /// </summary>
        /// <param name="listOfServers">List of license servers</param>
        public void ConfigureLicenseServers(IList<string> listOfServers)
        {
            // An empty list passes this check and only logs the two line breaks.
            if (listOfServers == null)
            {
                Logger.LogWarning(Resources.LicenseServersNotAvailable);
                return;
            }

            // Stops before any server is processed when the tool's executable is absent.
            if (!File.Exists(Global.CodeMeterPath))
            {
                Logger.LogWarning(Resources.CodeMeterNotAvailable);
                return;
            }

            Logger.LogInfo(Resources.LineBreak);
            foreach (string licenseServer in listOfServers)
            {
                string arguments = $"--add-server {licenseServer}";
                Logger.LogInfo(string.Format(Resources.ConfigureLicenseServer, licenseServer));
                // Servers are added one at a time, each after the previous process exits; two
                // servers mean two separate runs.
                var result = Util.ExecuteAndWaitForProcess(Global.CodeMeterPath, arguments, Logger);

                // Only exit code 0 counts as success; a failure is logged and the loop continues
                // with the next server.
                if (result == 0)
                {
                    Logger.LogInfo(string.Format(Resources.ConfigureLicenseServerSuccess, licenseServer));
                }
                else
                {
                    Logger.LogError(string.Format(Resources.ConfigureLicenseServerFailed, licenseServer));
                }

                // Add blank line after processing each server
                Logger.LogInfo(Resources.EmptyLine);
            }

            Logger.LogInfo(Resources.LineBreak);
        }
    }
}
