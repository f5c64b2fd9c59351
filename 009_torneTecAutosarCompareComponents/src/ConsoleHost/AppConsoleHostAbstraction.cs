/*
 * Production implementation of IAppConsoleHostAbstraction: each method builds the concrete
 * singleton app, connection handler or tray icon, or starts the library's IPC host. This lets
 * AppConsoleHost take another implementation instead.
 */
using spkl.CLI.IPC;
using spkl.CLI.IPC.Startup;

namespace torneTec.AutosarCompare.Components.CommandLine.ConsoleHost
{
    internal class AppConsoleHostAbstraction : IAppConsoleHostAbstraction
    {
        public IAutoTransportSingletonApp CreateAutoTransportSingletonApp(IStartupBehavior startupBehavior)
        {
            return new AutoTransportSingletonApp(startupBehavior);
        }

        public IClientConnectionHandler CreateClientConnectionHandler(HandleArgumentsCallback handleArgumentsCallback, AppConsoleHost.ShutdownCallback shutdownCallback)
        {
            return new ClientConnectionHandler(handleArgumentsCallback, shutdownCallback);
        }

        public IHost StartHost(ITransport transport, IClientConnectionHandler handler)
        {
            // Fully qualified so that it calls the library's static Host.Start on the given
            // transport.
            return spkl.CLI.IPC.Host.Start(transport, handler);
        }

        public IConsoleHostTrayIcon CreateConsoleHostTrayIcon(IHost host, AppConsoleHost.ShutdownCallback shutdownCallback)
        {
            return new ConsoleHostTrayIcon(host, shutdownCallback);
        }
    }
}
