/*
 * Runs the update query against a local HTTP listener that answers every request with a fixed
 * two-entry maintenance catalogue, then checks how the updates are read and filtered. The static
 * constructor runs once before the first test. It picks a free loopback port and serves the
 * catalogue on a background thread. It writes that address as UpdateServerUrl into the config file
 * beside the update manager's assembly and, if the data folder variable is unset, points it at a
 * fresh temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using torneTec.SessionManager.Configuration;
using torneTec.SessionManager.UpdateManager;
using Xunit;

namespace Tests.UpdateManager
{
    /// <summary>
    /// The update service query of the update manager (044) against a local HTTP server on
    /// 127.0.0.1; its address is the app setting UpdateServerUrl of the update manager's config file.
    /// </summary>
    [Collection("torneTec.SessionManager data folder")]
    public class UpdateManagerTests
    {
        /// <summary>
        /// Two entries in document order: P1 is a patch that needs no SMS, S1 a service pack that
        /// does. Each names one target installation ID, which the filter tests match against.
        /// </summary>
        private const string Catalogue =
            "<Maintenance Date=\"2024-05-01T00:00:00\">" +
            "<MaintenanceExtension ID=\"P1\" DisplayName=\"Patch 1\" Kind=\"Patch\" SMSRequired=\"false\"><TargetInstallation ID=\"6f1c0a52-6a4b-4d59-9f59-2f7d1c0d8e11\" /></MaintenanceExtension>" +
            "<MaintenanceExtension ID=\"S1\" DisplayName=\"Service Pack 1\" Kind=\"ServicePack\" SMSRequired=\"true\"><TargetInstallation ID=\"00000000-0000-0000-0000-000000000000\" /></MaintenanceExtension>" +
            "</Maintenance>";

        private static readonly string ServerUrl;
        /// <summary>
        /// Written by the server thread on each request and read by the first test; it holds the
        /// Accept header of the latest request.
        /// </summary>
        private static string lastAccept;

        static UpdateManagerTests()
        {
            // Port 0 lets the system choose a free port. The probe is stopped at once so the HTTP
            // listener can take that port on the prefix built from it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            ServerUrl = $"http://127.0.0.1:{port}/api/v1/software/extensions/";

            var listener = new HttpListener();
            listener.Prefixes.Add(ServerUrl);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    // GetContext blocks until a request arrives; every path under the prefix gets
                    // the same catalogue, whatever was asked.
                    HttpListenerContext context = listener.GetContext();
                    lastAccept = context.Request.Headers["Accept"];
                    byte[] body = Encoding.UTF8.GetBytes(Catalogue);
                    context.Response.ContentType = "application/xml";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();

            // The setting must be in place before the update manager reads its settings.
            string config = typeof(InfoProvider).Assembly.Location + ".config";
            File.WriteAllText(config, $"<configuration><appSettings><add key=\"UpdateServerUrl\" value=\"{ServerUrl}\" /></appSettings></configuration>");
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY")))
            {
                Environment.SetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY", Path.Combine(Path.GetTempPath(), "h4_044_" + Guid.NewGuid().ToString("N")));
            }
        }

        [Fact]
        public void TheUpdateServiceQueryReadsTheCatalogueFromTheConfiguredServer()
        {
            var updates = new AvailableUpdates();

            Assert.Equal("application/xml", lastAccept);
            Assert.Equal(new DateTime(2024, 5, 1), updates.Date);
            Assert.Null(updates.LowerDateLimit);
            // Items keep the order of the catalogue, so Items[0] below is P1.
            Assert.Equal(new[] { "P1", "S1" }, updates.Items.Select(item => item.ID));
            Assert.Equal(ExtensionKind.Patch, updates.Items[0].Kind);
        }

        [Fact]
        public void UpdatesNeedingSmsAreRemovedAndOnlyThoseOfGivenInstallationsKept()
        {
            InstallationsConfiguration configuration = InfoProvider.CreateInstallationsConfigurationForLocalSystem();
            Assert.True(configuration.HasUpdatesWithoutSms());

            // Only P1 has SMSRequired false, so it alone is left.
            configuration.RemoveUpdatesWithSms();
            Assert.Equal(new[] { "P1" }, configuration.AvailableMaintenanceExtensions.Items.Select(item => item.ID));

            // This ID matches P1's target neither in full nor without its last character, so P1
            // goes too and no update without SMS remains.
            configuration.RemoveUnnecessarySoftwareUpdates(new System.Collections.Generic.List<InstallationConfigurationInfo>
            {
                new InstallationConfigurationInfo { ID = "00000000-0000-0000-0000-00000000000X", DisplayName = "Other" },
            });
            Assert.Empty(configuration.AvailableMaintenanceExtensions.Items);
            Assert.False(configuration.HasUpdatesWithoutSms());
        }

        [Fact]
        public void UpdateIdsAreMatchedWithoutTheirLastCharacter()
        {
            InstallationsConfiguration configuration = InfoProvider.CreateInstallationsConfigurationForLocalSystem();
            // This ID differs from P1's target only in letter case and in its last character, X
            // against 1, yet P1 is kept; S1's target does not match, so S1 is dropped.
            configuration.RemoveUnnecessarySoftwareUpdates(new System.Collections.Generic.List<InstallationConfigurationInfo>
            {
                new InstallationConfigurationInfo { ID = "6F1C0A52-6A4B-4D59-9F59-2F7D1C0D8E1X", DisplayName = "Release" },
            });
            Assert.Equal(new[] { "P1" }, configuration.AvailableMaintenanceExtensions.Items.Select(item => item.ID));
        }
    }
}
