/*
 * Tests installing the MAPort demo into a temporary manifest folder. Installer.ManifestFolder is
 * static, so the constructor points it at a fresh folder, and Dispose restores the previous value
 * and deletes the folder. The MAPortDemo collection keeps other tests that change the same setting
 * from running in parallel with these.
 */
using System;
using System.IO;
using CYREVIK.XIL.Implementation.ManifestReader;
using torneTec.Common.MAPortDemo.Installer;
using Xunit;

namespace Tests.MAPortDemoInstallerParts
{
    [Collection("MAPortDemo")]
    public class InstallerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h2_installer_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the value before
        /// the constructor replaces it.
        /// </summary>
        private readonly string previousFolder = Installer.ManifestFolder;

        public InstallerTests()
        {
            Installer.ManifestFolder = folder;
        }

        public void Dispose()
        {
            Installer.ManifestFolder = previousFolder;
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void Install_RegistersTheDemoInTheManifestFolder_UninstallRemovesIt()
        {
            // The folder of the built demo assembly serves as the build to install from.
            string buildFolder = Path.GetDirectoryName(typeof(torneTec.Common.MAPortDemo.MAPort).Assembly.Location);

            Installer.Install(MAPortDemos.Demo220, buildFolder);

            // ManifestReader finds the installed Demo220 testbench among the manifests written to
            // the temporary folder.
            ImplementationInfo info = new ManifestReader(folder).SearchTestbenchImplementation("torneTec", "Demo220", "1.0", "2.2.0", true);
            Assert.Equal("torneTec.Common.MAPortDemo.Testbench", info.ClassName);
            Assert.Equal("torneTec.XIL.MAPortDemo220", info.Name);
            Assert.True(File.Exists(Path.Combine(info.Path, "torneTec.XIL.MAPortDemo220.dll")));
            string config = Path.Combine(folder, "DS_XIL_API_MAPort_Config torneTec.XIL.MAPortDemo220 v1.0.xml");
            Assert.Contains("<Variable ", File.ReadAllText(config));

            Installer.Uninstall(MAPortDemos.Demo220);

            // Uninstall removes every file it put into the manifest folder, and it also removes
            // the implementation folder.
            Assert.Empty(Directory.GetFiles(folder));
            Assert.False(Directory.Exists(info.Path));
        }

        [Fact]
        public void Install_WithoutConfigurationFiles_AndMissingBuildFails()
        {
            // The temporary folder holds no build, so installing from it is refused.
            Assert.Throws<ArgumentException>(() => Installer.Install(MAPortDemos.Demo201, folder));

            string buildFolder = Path.GetDirectoryName(typeof(torneTec.Common.MAPortDemo.MAPort).Assembly.Location);
            Installer.Install(MAPortDemos.Demo220, buildFolder, MAPortDemoInstallerOptions.DoNotInstallConfigurationFiles);
            // Without configuration files, only a single file is left in the manifest folder.
            Assert.Single(Directory.GetFiles(folder));
            Installer.Uninstall(MAPortDemos.Demo220);
        }
    }
}
