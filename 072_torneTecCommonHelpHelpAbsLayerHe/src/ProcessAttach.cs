/*
 * Lets a developer hold a help access layer process at startup until a debugger is attached. Check
 * picks the environment variable for the component and reads it at machine scope. When the value
 * parses as true, Check writes a note file under the temp directory and blocks, polling every five
 * seconds, until someone deletes that file. The resulting enabled flag is only written to the log.
 */
using System;
using System.IO;
using System.Threading;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;

namespace torneTec.Common.Help.HelpAbsLayerHelper
{
    /// <summary>
    /// Used to debug.
    /// </summary>
    public class ProcessAttach
    {
        /// <summary>
        /// Debug logger.
        /// </summary>
        private readonly ILogger logger;

        /// <summary>
        /// Process type.
        /// </summary>
        private readonly Enums.HelpAbsLayerComponent helpAbsLayerComponent;

        /// <summary>
        /// Enabled for test.
        /// </summary>
        private bool enabled;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="logger">Debug logger</param>
        /// <param name="component">Process type</param>
        public ProcessAttach(ILogger logger, Enums.HelpAbsLayerComponent component)
        {
            this.logger = logger;
            this.helpAbsLayerComponent = component;
        }

        /// <summary>
        /// Checks environment variables.
        /// </summary>
        public void Check()
        {
            try
            {
                // HelpInstaller, HelpInstallerHandler and HelpAbsLayerViewer have no case in the
                // switch, so for them the variable name stays empty.
                var envVarName = string.Empty;
                switch (this.helpAbsLayerComponent)
                {
                    case Enums.HelpAbsLayerComponent.Sender:
                        envVarName = Constants.EnvVarProcessAttachSender;
                        break;
                    case Enums.HelpAbsLayerComponent.Receiver:
                        envVarName = Constants.EnvVarProcessAttachReceiver;
                        break;
                    case Enums.HelpAbsLayerComponent.Handler:
                        envVarName = Constants.EnvVarProcessAttachHandler;
                        break;
                    case Enums.HelpAbsLayerComponent.Viewer:
                        envVarName = Constants.EnvVarProcessAttachViewer;
                        break;
                }

                // Only the machine scope is read. A variable set just for the user or the process
                // is not seen, and the feature stays disabled.
                var envVarValueString = Environment.GetEnvironmentVariable(
                    envVarName,
                    EnvironmentVariableTarget.Machine);
                if (string.IsNullOrEmpty(envVarValueString))
                {
                    this.enabled = false;
                    return;
                }

                // bool.TryParse accepts only "true" or "false", in any case and with surrounding
                // white space. A value such as "1" fails and disables the feature.
                var parseSuccess = bool.TryParse(envVarValueString, out var isEnabled);
                if (!parseSuccess)
                {
                    this.enabled = false;
                    return;
                }

                if (isEnabled)
                {
                    var processName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
                    var processId = System.Diagnostics.Process.GetCurrentProcess().Id;
                    // File.WriteAllText does not create directories. If the HelpAPI folder under
                    // the temp path does not exist, the write throws and the catch below disables
                    // the feature.
                    var filePath = $"{Path.GetTempPath()}\\HelpAPI\\ProcessAttach.{processName}.{processId}.txt";
                    var writtenText =
                        $"Start a HelpAbsLayer process via the executable as Administrator. {Environment.NewLine}" +
                        $"{Environment.NewLine}" +
                        $"In Visual Studio attach to the process '{processName} {processId}'." + Environment.NewLine +
                        $"{Environment.NewLine}" +
                        $"After attaching to the process, set a break point after the while loop below and delete the process attach file to continue debugging. You might need to start Visual Studio as Administrator.";
                    File.WriteAllText(filePath, writtenText);
                    // The calling thread is blocked with no time limit. It is released only once
                    // the note file has been deleted, checked every 5000 ms.
                    while (File.Exists(filePath))
                    {
                        Thread.Sleep(5000);
                    }

                    this.enabled = true;
                }
                else
                {
                    this.enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an I/O error while writing or polling the file, is logged
                // and leaves the flag false.
                this.logger.Log(ex, MessageType.Error);
                this.enabled = false;
            }

            // The outcome is logged as "enabled" or "disabled" on every path except the early
            // returns for an empty or unparseable value.
            this.logger.Log($"{(this.enabled ? "enabled" : "disabled")}", MessageType.Info);
        }
    }
}
