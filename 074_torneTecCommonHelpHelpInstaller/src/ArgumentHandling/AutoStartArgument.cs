/*
 * Adds or removes a Windows Run-key entry under HKEY_LOCAL_MACHINE, which starts the handler
 * executable found beside this assembly at user logon. Process is the entry point and does nothing
 * unless one of the two auto-start flags is set. ProcessInternal then checks that the handler
 * exists, opens the Run key for writing, and writes or deletes one named value. Every failure is
 * logged and reported as false rather than thrown.
 */
using System;
using System.IO;
using System.Reflection;
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using Microsoft.Win32;

namespace torneTec.Common.Help.HelpInstaller.ArgumentHandling
{
    public class AutoStartArgument
    {
        private readonly ILogger logger;
        private readonly HelpInstallerOptions options;

        public AutoStartArgument(ILogger logger, HelpInstallerOptions options)
        {
            this.logger = logger;
            this.options = options;
        }

        /// <summary>
        /// Returns true without touching the registry when neither flag is set, so "nothing to do"
        /// counts as success. It returns false only when ProcessInternal fails.
        /// </summary>
        public bool Process()
        {
            if (!this.options.EnableAutoStart && !this.options.DisableAutoStart)
            {
                return true;
            }
            if (!this.ProcessInternal())
            {
                this.logger.Log("Failed to process auto start argument.", MessageType.Error);
                return false;
            }
            this.logger.Log("Successfully processed auto start argument.", MessageType.Info);
            return true;
        }

        private bool ProcessInternal()
        {
            this.logger.Log("Processing auto start argument...", MessageType.Info);

            // The handler is expected in the same folder as the running assembly. A null or empty
            // directory stops the run before any registry access.
            string executedFileDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (string.IsNullOrEmpty(executedFileDir))
            {
                this.logger.Log("Unable to read current location from executing assembly.", MessageType.Error);
                return false;
            }

            string handlerPath = Path.Combine(executedFileDir, "HelpInstallerHandler.exe");
            // Checked before the registry is opened, so a missing handler never gets a Run entry.
            if (!File.Exists(handlerPath))
            {
                this.logger.Log($"Unable to find HelpInstallerHandler.exe at: {handlerPath}", MessageType.Error);
                return false;
            }

            RegistryKey autoStartRegistryKey;
            try
            {
                // The second argument opens the key writable. Under LocalMachine this normally
                // needs administrator rights, and a denial lands in the catch. OpenSubKey returns
                // null rather than throwing when the key does not exist, which is handled below.
                autoStartRegistryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            }
            catch (Exception e)
            {
                this.logger.Log($"Unable to read auto start key from registry. Error: {e.Message} ", MessageType.Error);
                return false;
            }

            if (autoStartRegistryKey == null)
            {
                this.logger.Log("Unable to read auto start key from registry at: SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run ", MessageType.Error);
                return false;
            }

            // The set and delete branches share this value name. Changing it would leave entries
            // written under the old name behind when auto start is disabled.
            const string appName = "torneTec HelpInstallerHandler Autostart";

            // Enable is tested first and returns, so when both flags are set the entry is written
            // and disable is ignored.
            if (this.options.EnableAutoStart)
            {
                // The path is written in quotes, so it starts as intended even when it contains
                // spaces.
                string appPath = $"\"{handlerPath}\" --autostart --quiet";
                try
                {
                    autoStartRegistryKey.SetValue(appName, appPath, RegistryValueKind.String);
                    this.logger.Log($"Auto start registry key value set at '{autoStartRegistryKey.Name}' with value '{appPath}'", MessageType.Info);
                    return true;
                }
                catch (Exception e)
                {
                    this.logger.Log($"Unable to set value for auto start registry key. Error: {e.Message} ", MessageType.Error);
                    return false;
                }
            }
            if (this.options.DisableAutoStart)
            {
                try
                {
                    // Passing false means a missing value is not an error, so disabling twice, or
                    // disabling when nothing was enabled, still succeeds.
                    autoStartRegistryKey.DeleteValue(appName, false);
                    this.logger.Log($"Auto start registry key value deleted from '{autoStartRegistryKey.Name}' with value '{appName}'", MessageType.Info);
                    return true;
                }
                catch (Exception e)
                {
                    this.logger.Log($"Unable to delete auto start key from registry. Error: {e.Message} ", MessageType.Error);
                    return false;
                }
            }
            // Reached only when neither flag is set, a case Process already filters out.
            return false;
        }
    }
}
