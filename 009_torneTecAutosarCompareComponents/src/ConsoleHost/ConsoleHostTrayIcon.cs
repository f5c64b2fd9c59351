/*
 * Shows a notification-area icon for the console host. Its context menu has a disabled status line
 * and an Exit item that calls the shared shutdown callback. A background thread refreshes the
 * status line every five seconds from the host's client count or from the time since the last
 * client left. Shutdown empties the menu and hides the icon.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using torneTec.AutosarCompare.Core.Environment;
using spkl.CLI.IPC;

namespace torneTec.AutosarCompare.Components.CommandLine.ConsoleHost
{
    internal class ConsoleHostTrayIcon : IConsoleHostTrayIcon
    {
        private readonly IHost host;
        private NotifyIcon trayIcon;
        private ToolStripMenuItem infoTextMenuItem;

        public ConsoleHostTrayIcon(IHost host, AppConsoleHost.ShutdownCallback shutdownCallback)
        {
            this.host = host;

            CreateTrayIcon(shutdownCallback);
            StartUpdatingInfoText();
        }

        private void CreateTrayIcon(AppConsoleHost.ShutdownCallback shutdownCallback)
        {
            trayIcon = new NotifyIcon
            {
                Visible = true,
                Icon = Icon.ExtractAssociatedIcon(Assembly.GetEntryAssembly()!.Location),
                Text = string.Format(Properties.Resources.ToolTip_ProductNameProductVersionConsoleHost, AppEnvironment.ProductName, AppEnvironment.ReleaseVersion)
            };

            // Disabled so it only displays status text and cannot be clicked.
            infoTextMenuItem = new ToolStripMenuItem { Enabled = false };
            ToolStripMenuItem exitMenuItem = new ToolStripMenuItem(Properties.Resources.MenuItem_Exit, null, (_, __) => shutdownCallback());

            trayIcon.ContextMenuStrip = new ContextMenuStrip
            {
                Items = { infoTextMenuItem, exitMenuItem }
            };
        }

        private void StartUpdatingInfoText()
        {
            new Thread(UpdateInfoText) { Name = "ConsoleHostTrayIcon.UpdateInfoText", IsBackground = true }.Start();
        }

        private void UpdateInfoText()
        {
            infoTextMenuItem.Text = Properties.Resources.InfoText_Ready;

            // Loops for the life of the process; because it runs on a background thread, it does
            // not block exit.
            while (true)
            {
                Thread.Sleep(5 * 1000);

                int connectedClients = host.ConnectedClients;
                // With clients connected the count is shown. Otherwise, once a client has
                // disconnected, the time elapsed since then is shown, measured against
                // DateTime.UtcNow. With neither, the text stays as it was, initially Ready.
                if (connectedClients > 0)
                    infoTextMenuItem.Text = string.Format(Properties.Resources.InfoText_ProcessingXRequests, connectedClients);
                else if (host.LastClientDisconnectTime is { } lastClientDisconnectTime)
                    infoTextMenuItem.Text = string.Format(Properties.Resources.InfoText_LastRequestFinishedXAgo, StripMilliseconds(DateTime.UtcNow - lastClientDisconnectTime));
            }
        }

        public void Shutdown()
        {
            trayIcon.ContextMenuStrip.Items.Clear();
            trayIcon.Visible = false;
        }

        private static TimeSpan StripMilliseconds(TimeSpan time)
        {
            // Rebuilds the span from whole days, hours, minutes and seconds, dropping the
            // fraction: 1:02:03.456 becomes 1:02:03.
            return new TimeSpan(time.Days, time.Hours, time.Minutes, time.Seconds);
        }
    }
}
