using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.Json.Nodes;
using DeviceWebApi;
using Microsoft.Extensions.DependencyInjection;
using torneTec.HostCoreServer.HardwareDeviceAccess;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Implementation;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Interfaces;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Model;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Extensions;
using WellaLia = torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0;
using Xunit;

namespace Tests.HardwareDeviceAccess
{
    /// <summary>
    /// Starts the device web API stand-in on 127.0.0.1 and points the device access at its port through
    /// the access's settings file.
    /// </summary>
    public sealed class DeviceFixture : IDisposable
    {
        public DeviceFixture()
        {
            // Port 0 lets the OS pick a free loopback port. The probe is stopped at once so that
            // the servers can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            // Doubled braces give literal braces. With Port 50123, the file reads
            // {"HostInterfaceOptions": {"DefaultDiscoveryPort": "50123", "ScanInterval": 500}},
            // with the port as a JSON string and ScanInterval as a number. It is written before
            // Access is taken.
            File.WriteAllText(
                Path.Combine(AppContext.BaseDirectory, "torneTec.Hcs.HardwareDeviceAccess.WebAPI.settings.json"),
                $"{{\"HostInterfaceOptions\": {{\"DefaultDiscoveryPort\": \"{Port}\", \"ScanInterval\": 500}}}}");
            Server = new DeviceWebApiServer($"http://127.0.0.1:{Port}/");
            Server.Start();
            // Same port, different loopback address, so discovery on one port can reach both
            // devices. This server gets its own name, board type and number in place of the first
            // server's.
            IdleServer = new DeviceWebApiServer($"http://127.0.0.3:{Port}/", "Device3", "DS6001", 4713);
            IdleServer.Start();
            // The cast to the concrete class throws InvalidCastException if Instance is another
            // implementation.
            Access = (HimDeviceAccess)HimDeviceAccess.Instance;
        }

        public int Port { get; }

        public DeviceWebApiServer Server { get; }

        /// <summary>
        /// A second device (127.0.0.3) on which no application runs.
        /// </summary>
        public DeviceWebApiServer IdleServer { get; }

        public HimDeviceAccess Access { get; }

        /// <summary>
        /// One active filter with a single IpAddress parameter, so a FindDeviceLinks call is
        /// narrowed to exactly one address.
        /// </summary>
        public static IHimFilter IpFilter(string ipAddress)
        {
            var filter = new HimFilter { Active = true };
            filter.Add(new HimFilterParameter<string>("IpAddress", ipAddress));
            return filter;
        }

        /// <summary>
        /// ??= caches the first lookup. Single throws unless exactly one link matches 127.0.0.1.
        /// </summary>
        public HimDeviceInfo DeviceInfo => deviceInfo ??= Access.GetDeviceInfo(Access.FindDeviceLinks(new[] { IpFilter("127.0.0.1") }).Single());

        private HimDeviceInfo deviceInfo;

        /// <summary>
        /// Every call passes the same cached DeviceInfo and the fixture, so repeated calls ask for
        /// the same link.
        /// </summary>
        public IBasicDeviceHandle OpenHandle() => Access.CreateDeviceHandle(DeviceInfo, false, this);

        /// <summary>
        /// The access is disposed before the servers it talks to.
        /// </summary>
        public void Dispose()
        {
            Access.Dispose();
            Server.Dispose();
            IdleServer.Dispose();
        }
    }

    public class HimDeviceAccessTests : IClassFixture<DeviceFixture>
    {
        /// <summary>
        /// The fixture, and with it the servers' parameters and applications, persists across the
        /// tests of this class. Tests that add applications on Device1 remove them again or address
        /// them by their own id.
        /// </summary>
        private readonly DeviceFixture device;

        public HimDeviceAccessTests(DeviceFixture device)
        {
            this.device = device;
        }

        [Fact]
        public void FindDeviceLinks_DeviceAtAddress_GivesItsLinkWithInventoryData()
        {
            var links = device.Access.FindDeviceLinks(new[] { DeviceFixture.IpFilter("127.0.0.1") }).ToList();

            var link = Assert.IsType<WebApiLinkInfo>(Assert.Single(links));
            Assert.Equal(4711u, link.SerialNumber);
            Assert.Equal(6001u, link.DsNumber);
            Assert.Equal("DS6001", link.BoardType);
            Assert.Equal(IPAddress.Loopback, link.IpAddress);
        }

        [Fact]
        public void FindDeviceLinks_AddressWithoutWebApi_GivesNoLink()
        {
            // No server listens at 127.0.0.2. Discovery yields an empty sequence rather than
            // throwing.
            Assert.Empty(device.Access.FindDeviceLinks(new[] { DeviceFixture.IpFilter("127.0.0.2") }));
        }

        [Fact]
        public void GetDeviceInfo_OfLink_GivesNamesAndNumbers()
        {
            var link = device.Access.FindDeviceLinks(new[] { DeviceFixture.IpFilter("127.0.0.1") }).Single();

            var info = device.Access.GetDeviceInfo(link);

            Assert.Equal("Device1", info.SystemName);
            Assert.Equal("Device1 board", info.BoardName);
            Assert.Equal("00:11:22:33:44:55", info.MacAddress);
            // The info keeps the very link object it was built from.
            Assert.Same(link, info.LinkInfo);
        }

        [Fact]
        public void CreateDeviceHandle_OpensOneHandlePerLink()
        {
            var handle = device.OpenHandle();

            var webApiHandle = Assert.IsAssignableFrom<IWebApiDeviceHandle>(handle);
            Assert.NotNull(webApiHandle.InventoryApi);
            Assert.NotNull(webApiHandle.ApplicationApi);
            Assert.Equal(1, webApiHandle.NodeId);
            // A second OpenHandle returns the same instance, and the handle is listed in
            // DeviceHandleList.
            Assert.Same(handle, device.OpenHandle());
            Assert.Contains(handle, device.Access.DeviceHandleList);
        }

        [Fact]
        public void InventoryParameter_ReadAndWrite_GoToTheDevice()
        {
            var inventory = device.OpenHandle().InventoryControl;

            Assert.Equal("Device1", inventory.ReadParameterValue("Device1/systemname"));
            Assert.Equal(4711u, inventory.ReadParameterValue("Device1/serialnumber"));
            Assert.Null(inventory.ReadParameterValue("Device1/missing"));

            // The write runs in a fresh session. The loop below polls every 50 ms for up to 10 s,
            // about 200 reads, until the new value is visible.
            inventory.WriteParameterValue(inventory.CreateSession(), null, "Device1/name", "Renamed board");

            var deadline = DateTime.UtcNow.AddSeconds(10);
            while (inventory.ReadParameterValue("Device1/name") as string != "Renamed board" && DateTime.UtcNow < deadline)
            {
                Thread.Sleep(50);
            }

            Assert.Equal("Renamed board", inventory.ReadParameterValue("Device1/name"));
            // Checked in the server's own parameter store as well, so the value reached the device
            // and not only the access.
            Assert.Equal("Renamed board", device.Server.Parameters["name"].Value.GetValue<string>());
        }

        [Fact]
        public void LoadApplication_RegistersProcessesAndLoadsThem()
        {
            var handle = (IHimDeviceHandle)device.OpenHandle();
            // GetTempFileName creates an empty file. Text is written so the application has a
            // non-empty image, and the finally block deletes it.
            var binary = Path.GetTempFileName();
            File.WriteAllText(binary, "application image");
            try
            {
                // The id comes back as ulong, while the server keys applications by long, hence
                // the casts. Before loading, the state is "registered".
                var applicationId = device.Access.RegisterNewApplication("App", binary, DateTime.UtcNow, ApplicationTarget.Ram, new[] { handle });
                Assert.NotEqual(0ul, applicationId);
                Assert.Equal("registered", device.Server.Applications[(long)applicationId].State);

                var process = new ApplicationProcessConfiguration { ApplicationInfo = new ApplicationInfo { Name = "Process1", Path = binary }, Number = 1 };
                var progress = new List<ApplicationProgress>();
                // Processes are given per device handle. A successful load moves the application
                // to "ready" with one process per configuration.
                var loaded = device.Access.LoadApplication((long)applicationId, new Dictionary<IHimDeviceHandle, List<ApplicationProcessConfiguration>> { [handle] = new List<ApplicationProcessConfiguration> { process } }, new Progress(progress));

                Assert.True(loaded);
                var application = device.Server.Applications[(long)applicationId];
                Assert.Equal("ready", application.State);
                Assert.Equal("Process1", Assert.Single(application.Processes.Values).Name);
                // Reports reach the callback through Progress<T> on the thread pool, so the last ones may come after the load returns.
                Assert.All(progress, p => Assert.InRange(p.Progress, 0d, 1d));
            }
            finally
            {
                File.Delete(binary);
            }
        }

        [Fact]
        public void LoadApplication_WithoutProcesses_FailsAndRollsBackOnIdleDevice()
        {
            var link = device.Access.FindDeviceLinks(new[] { DeviceFixture.IpFilter("127.0.0.3") }).Single();
            var handle = (IHimDeviceHandle)device.Access.CreateDeviceHandle(device.Access.GetDeviceInfo(link), false, this);
            var applicationId = device.Access.RegisterNewApplication("Empty", "/nowhere", DateTime.UtcNow, ApplicationTarget.Ram, new[] { handle });
            Assert.True(device.IdleServer.Applications.ContainsKey((long)applicationId));

            // An empty process list makes the load fail. The application registered above is then
            // removed from the idle server, leaving it with no applications.
            var loaded = device.Access.LoadApplication((long)applicationId, new Dictionary<IHimDeviceHandle, List<ApplicationProcessConfiguration>> { [handle] = new List<ApplicationProcessConfiguration>() });

            Assert.False(loaded);
            Assert.Empty(device.IdleServer.Applications);
        }

        [Fact]
        public void Stop_ProcessOfGroupListedBeforeEmptyGroup_StopsTheProcessGroup()
        {
            var handle = (IHimDeviceHandle)device.OpenHandle();
            var binary = Path.GetTempFileName();
            File.WriteAllText(binary, "application image");
            var withProcess = device.Access.RegisterNewApplication("App", binary, DateTime.UtcNow, ApplicationTarget.Ram, new[] { handle });
            // Starts at 0 so the finally block can run even if the second registration throws.
            // TryRemove just returns false for a missing key.
            var empty = 0ul;
            try
            {
                var process = new ApplicationProcessConfiguration { ApplicationInfo = new ApplicationInfo { Name = "Process1", Path = binary }, Number = 1 };
                Assert.True(device.Access.LoadApplication((long)withProcess, new Dictionary<IHimDeviceHandle, List<ApplicationProcessConfiguration>> { [handle] = new List<ApplicationProcessConfiguration> { process } }));
                // Registered after the first application is loaded, so it is listed after it and
                // has no processes.
                empty = device.Access.RegisterNewApplication("Empty", "/nowhere", DateTime.UtcNow, ApplicationTarget.Ram, new[] { handle });

                // 1 is the Number of Process1. Only the application holding that process is
                // expected to become "stopped", and the later, empty one keeps its state.
                handle.ApplicationControl.Stop(1, null);

                Assert.Equal("stopped", device.Server.Applications[(long)withProcess].State);
                Assert.NotEqual("stopped", device.Server.Applications[(long)empty].State);
            }
            finally
            {
                File.Delete(binary);
                // Both applications are removed so later tests on the shared server do not see
                // them.
                device.Server.Applications.TryRemove((long)withProcess, out _);
                device.Server.Applications.TryRemove((long)empty, out _);
            }
        }

        [Fact]
        public void FlashAutoStartPatch_IsWrittenWithTheWireValue()
        {
            var services = new ServiceCollection();
            services.AddWellaLiaV1_0();
            // The options come from the same DI registration the client uses, so the output
            // matches what goes over the wire.
            var options = services.BuildServiceProvider().GetRequiredService<WellaLia.Client.JsonSerializerOptionsProvider>().Options;

            var json = JsonSerializer.Serialize(new WellaLia.Model.PatchApplication { AutoStart = WellaLia.Model.AutoStartStatus.Enabled }, options);

            // Property name in camelCase, enum value as the lowercase string "enabled", and no
            // other properties written.
            Assert.Equal("{\"autoStart\":\"enabled\"}", json);
        }

        [Fact]
        public async Task DownloadFile_Ok_GivesTheFileBytes()
        {
            // The body is compared byte for byte after the download.
            var bytes = new byte[] { 0x00, 0xFF, 0xC3, 0x28, 0x41 };
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var prefix = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            using var listener = new HttpListener { Prefixes = { prefix } };
            listener.Start();
            // Answers only the first request: the continuation sets the octet-stream type and
            // writes the bytes while closing the response. A second request would get no answer.
            _ = listener.GetContextAsync().ContinueWith(t => { t.Result.Response.ContentType = "application/octet-stream"; t.Result.Response.Close(bytes, false); });
            var services = new ServiceCollection();
            services.AddWellaLiaV1_0();
            var api = services.BuildServiceProvider().GetRequiredService<WellaLia.Api.IAdditionalFilesApi>();
            // Points the client's relative routes at the listener, which ignores the path, so the
            // ids 1, 2 and 3 are not checked.
            api.HttpClient.BaseAddress = new Uri(prefix);

            var response = await api.DownloadFileAsync(1, 2, 3);

            // TryOk yields the content only for a success response.
            Assert.True(response.TryOk(out var content));
            var read = new MemoryStream();
            content.CopyTo(read);
            Assert.Equal(bytes, read.ToArray());
        }

        private sealed class Progress : ApplicationProgressCallback
        {
            private readonly List<ApplicationProgress> reports;

            public Progress(List<ApplicationProgress> reports)
            {
                this.reports = reports;
            }

            /// <summary>
            /// Each report is appended in arrival order to the list the test passed in.
            /// </summary>
            public override void ApplicationProgressed(ApplicationProgress progress) => reports.Add(progress);
        }
    }
}
