/*
 * Serves each client connection of the console host under a lock. It switches the process's
 * current directory to the client's, routes log output to the client, submits the launch message
 * and passes the client's arguments to the shared argument handler. Failures other than
 * ConnectionException go to the client's error stream and become its exit code. The directory and
 * the logger registration are restored afterwards. Listener errors are logged, and those that
 * interrupt the host trigger shutdown.
 */
using torneTec.AutosarCompare.Components.CommandLine.Messages;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Console;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Messages;
using spkl.CLI.IPC;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

namespace torneTec.AutosarCompare.Components.CommandLine.ConsoleHost
{
    internal class ClientConnectionHandler : IClientConnectionHandler
    {
        private readonly HandleArgumentsCallback handleArgumentsCallback;
        private readonly AppConsoleHost.ShutdownCallback shutdownCallback;

        private readonly object handleCallLock = new object();

        public TaskFactory TaskFactory { get { return Task.Factory; } }

        public ClientConnectionHandler(HandleArgumentsCallback handleArgumentsCallback, AppConsoleHost.ShutdownCallback shutdownCallback)
        {
            this.handleArgumentsCallback = handleArgumentsCallback;
            this.shutdownCallback = shutdownCallback;
        }

        public void HandleCall(IClientConnection connection)
        {
            // Calls run one at a time because the current directory and the logger's registered
            // client are process-wide, and two concurrent calls would overwrite each other's.
            lock (handleCallLock)
            {
                string currentDirectoryBeforeCall = Environment.CurrentDirectory;
                // Relative paths in the client's arguments then resolve against the directory the
                // client was started in.
                Environment.CurrentDirectory = connection.Properties.CurrentDirectory;

                IConsoleHostClientLogger logger = AppEnvironment.ConsoleHostClientLogger;
                logger.RegisterClient(connection.Out);
                try
                {
                    using (Process currentProcess = Process.GetCurrentProcess())
                    {
                        AppMessage launchedMessage = CommandLineMessages.AppLaunched(new MessageParameter(AppEnvironment.ReleaseVersion), new MessageParameter(string.Format(Properties.Resources.InfoText_XUsingConsoleHostProcessIdY, AppEnvironment.TechnicalVersion, currentProcess.Id)));
                        launchedMessage.ModuleName = AppEnvironment.ProductName;
                        launchedMessage.Submit();
                    }
                    
                    HandleCommandLineArguments(connection);
                }
                catch (Exception e) when (!(e is ConnectionException))
                {
                    using (logger.LogToConsoleHost())
                    {
                        UnhandledExceptionLogger.Log(connection.Error, e);
                        // The exception's HResult becomes the client's exit code.
                        connection.Exit(e.HResult);
                    }
                }
                finally
                {
                    Environment.CurrentDirectory = currentDirectoryBeforeCall;
                    logger.UnregisterClient();
                }
            }
        }

        private void HandleCommandLineArguments(IClientConnection connection)
        {
            // Drops the first element and appends /StartHidden, so [x, a.arxml, b.arxml] becomes
            // [a.arxml, b.arxml, /StartHidden]. connection.Exit is the exit callback, so the exit
            // code is sent to this client.
            handleArgumentsCallback(connection.Properties.Arguments.Skip(1).Append("/StartHidden").ToArray(), true, connection.Exit);
        }

        public void HandleListenerError(IListenerError error)
        {
            using (AppEnvironment.ConsoleHostClientLogger.LogToConsoleHost())
            {
                CommandLineMessages.ConsoleHostError(new MessageParameter(error.ErrorPoint.ToString()), new MessageParameter(error.IsHostInterrupted.ToString())).Submit();
                UnhandledExceptionLogger.Log(error.Exception);
            }

            // Only errors that interrupt the host shut the whole console host down; the others are
            // just logged.
            if (error.IsHostInterrupted)
                shutdownCallback();
        }
    }
}
