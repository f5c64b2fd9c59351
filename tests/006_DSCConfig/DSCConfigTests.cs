/*
 * Writes a configuration file that names a product and an installation set file into a temporary
 * folder, and writes that set file with a fresh GUID and a release. It then reads and writes
 * through the flat delegates over one EnvironmentAccessor. Dispose removes the folder and any
 * settings folder created under LocalApplicationData for that GUID.
 */
using System;
using System.IO;
using torneTec.Common.Configuration;
using Xunit;

namespace Tests.DSCConfig
{
    /// <summary>
    /// 006: the flat getters and setters reach the configuration of 083 for a program that has its
    /// configuration file beside it.
    /// </summary>
    public class DSCConfigTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "dsccfg-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The "B" format puts braces around the GUID. The same text is written into Set.xml,
        /// expected back from GetInstallationGuid, and used to find the settings folder.
        /// </summary>
        private readonly string guid = Guid.NewGuid().ToString("B");

        public DSCConfigTests()
        {
            Directory.CreateDirectory(folder);
            // The configuration name matches the "Tool.exe" path given to the accessor. Only the
            // configuration files are written; Tool.exe itself is never created.
            File.WriteAllText(Path.Combine(folder, "Tool.Configuration.xml"),
                "<Configuration UniqueProductName=\"CfgFlat\" InstallationSetInfoPath=\"Set.xml\" />");
            File.WriteAllText(Path.Combine(folder, "Set.xml"),
                "<InstallationSet><InstallationSetInstance GUID=\"" + guid + "\" Release=\"2026-A\" InstallationSetPath=\"" + folder + "\" /></InstallationSet>");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
            // Removes the settings folder for this instance's GUID, if one was created.
            string settingsRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "tornetec", guid);
            if (Directory.Exists(settingsRoot))
            {
                Directory.Delete(settingsRoot, true);
            }
        }

        [Fact]
        public void FlatSettersWriteWhatFlatGettersReadBack()
        {
            using (EnvironmentAccessor accessor = new EnvironmentAccessor(Path.Combine(folder, "Tool.exe")))
            {
                EnvironmentAccessorDelegate environment = new EnvironmentAccessorDelegate(accessor);
                ReadWriteSettingsDelegate settings = new ReadWriteSettingsDelegate(accessor);

                // The validity check returns the integer 1, not a bool.
                Assert.Equal(1, environment.IsConfigurationValid());
                Assert.Equal(guid, environment.GetInstallationGuid());
                Assert.Equal("2026-A", environment.GetRelease());

                settings.WriteInt32("Tool", "Count", 7);
                settings.WriteString("Tool\\Sub", "Name", "flat");
                // Only Count is cleared; Name under the nested key "Tool\\Sub" stays set.
                settings.ClearSetting("Tool", "Count");

                // After clearing, the read falls back to the default that was passed in, here -1.
                Assert.Equal(-1, settings.ReadInt32("Tool", "Count", -1));
                Assert.Equal("flat", settings.ReadString("Tool\\Sub", "Name", null));
                Assert.True(settings.IsSet("Tool\\Sub", "Name"));
            }
        }
    }
}
