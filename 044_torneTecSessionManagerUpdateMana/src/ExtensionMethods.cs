/*
 * Narrows the list of available maintenance extensions held in an InstallationsConfiguration and
 * hands the result to an external installer. The two RemoveUnnecessarySoftwareUpdates overloads
 * keep only extensions whose target installation matches a given installation, one matching by ID
 * and one by installation root directory; RemoveUpdatesWithSms drops extensions with SMSRequired
 * set, and HasUpdatesWithoutSms reports whether any extension without it exists. The filters
 * change the configuration object they are called on, not a copy, so filtering must happen before
 * DoInstallUpdates, which writes that object to a temporary XML file and starts the executable
 * named in ApplicationSettings with it.
 */
using torneTec.SessionManager.Configuration;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace torneTec.SessionManager.UpdateManager
{
    /// <summary>
    /// Extension methods for UpdateManager classes.
    /// </summary>
    internal static class ExtensionMethods
    {
        /// <summary>
        /// Removes all unnecessary extensions from an <see cref="InstallationsConfiguration"/>.
        /// </summary>
        /// <param name="configuration">The InstallationsConfiguration.</param>
        /// <param name="relevantInstallations">Specifies installations of interest.</param>
        internal static void RemoveUnnecessarySoftwareUpdates(this InstallationsConfiguration configuration, List<InstallationConfigurationInfo> relevantInstallations)
        {
            SessionManagerLogging.WriteInfoLogEntry(
                typeof(ExtensionMethods),
                "Start.",
                nameof(RemoveUnnecessarySoftwareUpdates));

            // Store relevant software updates in a list.

            List<Extension> relevantSoftwareUpdates = new List<Extension>();
            if (configuration.AvailableMaintenanceExtensionsSpecified)
            {
                foreach (Extension extension in configuration.AvailableMaintenanceExtensions.Items)
                {
                    foreach (InstallationConfigurationInfo installationConfigurationInfo in relevantInstallations)
                    {
                        // Both IDs lose their last character before the case-insensitive
                        // comparison, so IDs that differ only there match: e.g. "ab1" and "AB2"
                        // both reduce to "ab". An empty ID makes Remove(-1) throw
                        // ArgumentOutOfRangeException, which is not caught in this method.
                        string installationId = installationConfigurationInfo.ID.Remove(installationConfigurationInfo.ID.Length - 1);
                        string targetInstallationId = extension.TargetInstallation.ID.Remove(extension.TargetInstallation.ID.Length - 1);

                        if (installationId.ToLower() == targetInstallationId.ToLower())
                        {
                            // No break follows a match, so an extension that matches several
                            // relevant installations is added once for each of them.
                            relevantSoftwareUpdates.Add(extension);

                            SessionManagerLogging.WriteInfoLogEntry(
                                typeof(ExtensionMethods),
                                $"This software update is relevant and will not be removed: '{extension.DisplayName}' for installation '{installationConfigurationInfo.DisplayName}'.",
                                nameof(RemoveUnnecessarySoftwareUpdates));
                        }
                    }
                }
            }

            // Remove all items and add back the relevant ones.

            configuration.AvailableMaintenanceExtensions.Items.Clear();
            // Clearing and refilling keeps the same list object, so code holding a reference to
            // Items sees the filtered result, including any extension added more than once above.
            configuration.AvailableMaintenanceExtensions.Items.AddRange(relevantSoftwareUpdates);

            SessionManagerLogging.WriteInfoLogEntry(
                typeof(ExtensionMethods),
                "End.",
                nameof(RemoveUnnecessarySoftwareUpdates));
        }

        /// <summary>
        /// Removes all unnecessary extensions from an <see cref="InstallationsConfiguration"/>.
        /// </summary>
        /// <param name="configuration">The InstallationsConfiguration.</param>
        /// <param name="relevantInstallationRootPaths">Specifies installations of interest by their root path.</param>
        internal static void RemoveUnnecessarySoftwareUpdates(this InstallationsConfiguration configuration, List<string> relevantInstallationRootPaths)
        {
            SessionManagerLogging.WriteInfoLogEntry(
                typeof(ExtensionMethods),
                "Start.",
                nameof(RemoveUnnecessarySoftwareUpdates));

            List<Extension> relevantSoftwareUpdates = new List<Extension>();

            if (configuration.AvailableMaintenanceExtensionsSpecified)
            {
                // Find specified InstallationSets.

                List<InstallationSet> installationSets = new List<InstallationSet>();
                // InstallationSetServer.Instance supplies the locally known installation sets; a
                // set whose root directory equals two of the given paths is added twice.
                foreach (InstallationSet instSet in InstallationSetServer.Instance.InstallationSets)
                {
                    foreach (string rootPath in relevantInstallationRootPaths)
                    {
                        // GetFullPath resolves relative paths and ".." segments against the
                        // current directory before an ordinal, case-insensitive compare, e.g.
                        // "C:\Inst\..\Inst" equals "c:\inst"; a trailing separator is kept, so
                        // "C:\Inst\" does not equal "C:\Inst".
                        if (string.Equals(Path.GetFullPath(rootPath), Path.GetFullPath(instSet.RootDirectory), StringComparison.OrdinalIgnoreCase))
                        {
                            installationSets.Add(instSet);
                        }
                    }
                }

                // Store relevant software updates in a list.

                foreach (Extension extension in configuration.AvailableMaintenanceExtensions.Items)
                {
                    foreach (InstallationSet instSet in installationSets)
                    {
                        // Here the set's full GUID is compared with the full target ID, ignoring
                        // case, without the last-character trimming of the other overload.
                        if (instSet.Guid.ToLower() == extension.TargetInstallation.ID.ToLower())
                        {
                            relevantSoftwareUpdates.Add(extension);

                            SessionManagerLogging.WriteInfoLogEntry(
                                typeof(ExtensionMethods),
                                $"This software update is relevant and will not be removed: '{extension.DisplayName}' for installation '{instSet.DisplayName}'.",
                                nameof(RemoveUnnecessarySoftwareUpdates));
                        }
                    }
                }
            }

            // Remove all items and add back the relevant ones.

            configuration.AvailableMaintenanceExtensions.Items.Clear();
            configuration.AvailableMaintenanceExtensions.Items.AddRange(relevantSoftwareUpdates);

            SessionManagerLogging.WriteInfoLogEntry(
                typeof(ExtensionMethods),
                "End.",
                nameof(RemoveUnnecessarySoftwareUpdates));
        }

        /// <summary>
        /// Removes software updates that require shutting down installations.
        /// </summary>
        internal static InstallationsConfiguration RemoveUpdatesWithSms(this InstallationsConfiguration value)
        {
            List<Extension> extensions = new List<Extension>();

            if (value.AvailableMaintenanceExtensionsSpecified)
            {
                foreach (Extension i in value.AvailableMaintenanceExtensions.Items)
                {
                    if (!i.SMSRequired)
                    {
                        extensions.Add(i);
                    }
                }

                // A new list replaces Items instead of being refilled, so a reference to the old
                // list taken earlier still holds every extension; the same object is returned so
                // calls can be chained.
                value.AvailableMaintenanceExtensions.Items = extensions;
            }

            return value;
        }

        /// <summary>
        /// Checks if there are any extensions that do not require shutting down installations.
        /// </summary>
        internal static bool HasUpdatesWithoutSms(this InstallationsConfiguration value)
        {
            if (value.AvailableMaintenanceExtensionsSpecified)
            {
                foreach (Extension i in value.AvailableMaintenanceExtensions.Items)
                {
                    if (!i.SMSRequired)
                    {
                        // Returns on the first extension without SMSRequired; false when no
                        // extensions are specified or every one requires it.
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Saves the given <see cref="InstallationsConfiguration"/> to a file and starts the Deployment Toolset to install it.
        /// </summary>
        internal static void DoInstallUpdates(this InstallationsConfiguration configuration)
        {
            SessionManagerLogging.WriteInfoLogEntry(
                typeof(ExtensionMethods),
                "Start.",
                nameof(DoInstallUpdates));

            // This check comes before any file is written, so a disallowed installation creates
            // nothing in the temporary folder.
            if (!ApplicationSettings.AllowInstallSoftwareUpdates)
            {
                SessionManagerLogging.WriteInfoLogEntry(
                typeof(InfoProvider),
                $"Installation of software updates is not allowed due to application settings. Method will throw an exception.",
                nameof(DoInstallUpdates));

                throw new Exception("Installation of software updates is not allowed. Functionality not available.");
            }

            // Save modified 'InstallationsConfiguration' to file.

            string tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // A new randomly named directory under the temp path keeps files from separate calls
            // apart, since the timestamp below only has minute resolution.
            Directory.CreateDirectory(tempDir);
            // Underscores stand in for the colons of a time, which are not valid in Windows file
            // names; e.g. 14:05 becomes 14_05.
            string now = DateTime.Now.ToString("yyyy-MM-dd_HH_mm");

            string installationsConfigurationFilePath = Path.Combine(tempDir, $"{nameof(InstallationsConfiguration)}_{now}.xml");

            // The configuration is saved after any filtering done by the caller; the external tool
            // reads it from this path.
            configuration.SaveToFile(installationsConfigurationFilePath);

            // Prepare to start the Deployment Toolset.

            var deplogPath = ApplicationSettings.DeploymentToolSetExecutablePath;

            // The path is quoted so that a temp path containing spaces reaches the tool as one
            // argument.
            string arguments = $"update --showlog --file \"{installationsConfigurationFilePath}\"";

            SessionManagerLogging.WriteInfoLogEntry(
                typeof(ExtensionMethods),
                $"Command line to start Deployment Toolset: Program path='{deplogPath}'. Arguments='{arguments}'.",
                nameof(DoInstallUpdates));

            // In simulation mode the file is still written and the command line logged, but no
            // process is started.
            if (!ApplicationSettings.SimulateSoftwareUpdateInstallation)
            {
                // Process.Start returns once the process is launched; the method neither waits for
                // it nor checks its exit code, and the working directory is the executable's own
                // folder.
                Process.Start(new ProcessStartInfo()
                { FileName = deplogPath, Arguments = arguments, WorkingDirectory = Path.GetDirectoryName(deplogPath) });
            }

            SessionManagerLogging.WriteInfoLogEntry(
                typeof(ExtensionMethods),
                "End.",
                nameof(DoInstallUpdates));
        }
    }
}
