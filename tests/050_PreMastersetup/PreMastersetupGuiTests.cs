/*
 * Runs the pre-master setup unattended on a test DVD. It must return 0, call the redistributable
 * installer, and pass its own four arguments unchanged to the master setup.
 */
using System.IO;
using torneTec.SetupGen.PreMastersetup.SetupGui;
using Xunit;

namespace torneTec.Tests.PreMastersetup
{
    [Collection("PreMastersetup")]
    public class PreMastersetupGuiTests
    {
        [Fact]
        public void UnattendedSetupWithoutGuiInstallsRedistributablesAndStartsTheMasterSetup()
        {
            using (var dvd = new PreSetupDvd())
            {
                var gui = new PreMastersetupGui(PreSetupDvd.Logger(), new[] { "--nogui", "--acceptos", "--ignorependingreboot", "--install" }, true);

                Assert.Equal(0, gui.Run());
                Assert.True(File.Exists(dvd.RedistCall));
                Assert.Equal("--nogui --acceptos --ignorependingreboot --install", File.ReadAllText(dvd.MasterSetupCall).Trim());
            }
        }
    }
}
