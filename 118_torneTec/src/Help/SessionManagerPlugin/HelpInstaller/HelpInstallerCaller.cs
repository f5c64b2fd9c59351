/*
 * Runs the HelpInstaller executable for a help file without waiting for it to finish. The
 * constructor resolves the installer path once. Each Call then checks the file, builds the
 * arguments, pauses for a random delay, logs the arguments and starts the process. Any exception
 * is logged instead of thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using torneTec.Help.SessionManagerPlugin.Logging;

namespace torneTec.Help.SessionManagerPlugin.HelpInstaller
{
    public class HelpInstallerCaller
    {
        private readonly ILogger logger;
        private readonly string helpInstaller;
        private readonly HelpInstallerArgumentsBuilder helpInstallerArgumentsBuilder;

        public HelpInstallerCaller(ILogger logger)
        {
            this.logger = logger;
            this.helpInstaller = new HelpInstallerPathProvider(logger).GetPath();
            logger.Log("HelpInstaller: " + this.helpInstaller, MessageType.Info);
            helpInstallerArgumentsBuilder = new HelpInstallerArgumentsBuilder(logger);
        }

        public void Call(string action, string helpFilepath)
        {
            try
            {
                // Relative paths are resolved against the current directory, so the installer
                // always receives an absolute path.
                helpFilepath = Path.GetFullPath(helpFilepath);
                if (!File.Exists(helpFilepath))
                {
                    logger.Log(Constants.ErrorMessageFileNotFound + helpFilepath, MessageType.Info);
                    return;
                }

                var arguments = helpInstallerArgumentsBuilder.Build(action, helpFilepath);
                // Random.Next excludes its upper bound, so the pause lasts 500 to 1499
                // milliseconds.
                Thread.Sleep(new Random().Next(500, 1500));
                logger.Log(arguments, MessageType.Info);
                Process.Start(this.helpInstaller, arguments);
            }
            catch (Exception exception)
            {
                logger.Log($"Error calling '{helpFilepath}': {exception}", MessageType.Error);
            }
        }
    }
}
