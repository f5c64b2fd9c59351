/*
 * Lets the console host hide its tray icon during shutdown.
 */
namespace torneTec.AutosarCompare.Components.CommandLine.ConsoleHost
{
    internal interface IConsoleHostTrayIcon
    {
        void Shutdown();
    }
}
