/*
 * Seam through which AppConsoleHost creates its singleton app, connection handler and tray icon
 * and starts the IPC host, so each of these can be replaced.
 */
using spkl.CLI.IPC;
using spkl.CLI.IPC.Startup;

namespace torneTec.AutosarCompare.Components.CommandLine.ConsoleHost
{
    internal interface IAppConsoleHostAbstraction
    {
        IAutoTransportSingletonApp CreateAutoTransportSingletonApp(IStartupBehavior startupBehavior);
        IClientConnectionHandler CreateClientConnectionHandler(HandleArgumentsCallback handleArgumentsCallback, AppConsoleHost.ShutdownCallback shutdownCallback);
        IHost StartHost(ITransport transport, IClientConnectionHandler handler);
        IConsoleHostTrayIcon CreateConsoleHostTrayIcon(IHost host, AppConsoleHost.ShutdownCallback shutdownCallback);
    }
}
