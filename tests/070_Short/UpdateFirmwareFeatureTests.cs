using System;
using System.IO;
using torneTec.Common.Configuration;
using torneTec.Common.ServiceProvider;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement;
using Xunit;

namespace Tests.FirmwareManagerGui
{
    /// <summary>
    /// The firmware manager GUI (070, WPF, not run here) starts the platform management as its splash
    /// window does (Connect, ConnectToOtherComponents) and its Workspace asks the feature manager for
    /// UpdateFirmwareProvider2: this runs that feature's archive choice and update, which go through
    /// the update engine (097) to the board, without its WPF view. Like the Workspace, the test
    /// registers the environment accessor that the engine takes its temporary folder from (with the
    /// GUI's configuration file).
    /// </summary>
    [Collection("torneTec installation folder")]
    public class UpdateFirmwareFeatureTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h19_070_" + Guid.NewGuid().ToString("N"));
        private readonly string previous = Environment.GetEnvironmentVariable("TORNETEC_PLATFORMS");

        public UpdateFirmwareFeatureTests()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Platforms.txt"), "RigA;DS1006;4711;Local;3.5.0\n");
            Environment.SetEnvironmentVariable("TORNETEC_PLATFORMS", Path.Combine(folder, "Platforms.txt"));
            new ServiceProvider().RegisterService(new EnvironmentAccessor(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FwManagerGui.exe")), typeof(IEnvironmentAccessor).GUID);
        }

        public void Dispose()
        {
            new ServiceProvider().UnregisterService(typeof(IEnvironmentAccessor).GUID);
            Environment.SetEnvironmentVariable("TORNETEC_PLATFORMS", previous);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void UpdateFeatureUpdatesTheSelectedPlatformWithTheCurrentArchive()
        {
            Tests.FwManagerCmd.FwArchiveUpdateTests.MakeArchive(folder, Tests.FwManagerCmd.FwArchiveUpdateTests.ArchiveDescription());
            var coordinator = new PlatformManagementCoordinator();
            coordinator.Connect();
            Assert.True(coordinator.ConnectToOtherComponents());
            var provider = coordinator.FeatureManager.GetFeature(PlatformManagementConstants.UpdateFirmwareProvider2) as IUpdateFirmwareProvider3;
            int changed = 0, finished = 0;
            provider.CurrentArchiveChanged += (s, e) => changed++;
            provider.FirmwareOperationFinished += (s, e) => finished++;

            provider.SetCurrentArchive(Path.Combine(folder, "DS1006FwArchive.arc"));
            coordinator.CommandManager.OnCommand((int)CommandId.UpdateMode);
            provider.UpdateFirmware(null);

            Assert.Equal(1, changed);
            Assert.Equal(1, finished);
            Assert.Equal("RigA;DS1006;4711;Local;4.2.0\n", File.ReadAllText(Path.Combine(folder, "Platforms.txt")));
            Assert.Throws<ArgumentException>(() => provider.SetCurrentArchive(Path.Combine(folder, "missing.arc")));
        }
    }
}
