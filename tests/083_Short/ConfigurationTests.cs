/*
 * The constructor makes a temp folder holding Tool.Configuration.xml, which names the product and
 * points to Set.xml. Set.xml declares one installation set with a fresh GUID and that folder as
 * its path. An EnvironmentAccessor is built from the path of a Tool.exe in the folder, which is
 * never written. Tests write through WriteSettings, save through ISaveSettings, and read through
 * ReadSettings. The fresh GUID per instance keeps each test's per-user settings folder apart.
 * Dispose removes that settings folder as reported by a new accessor, then the temp folder.
 */
using System;
using System.IO;
using torneTec.Common.Configuration;
using Xunit;

namespace Tests.Part083
{
    /// <summary>
    /// 083 (with the interfaces of 057): settings written through an EnvironmentAccessor are saved
    /// to the user's settings folder and read back by a new accessor of the same program.
    /// </summary>
    public class ConfigurationTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h1cfg-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The "B" format gives the GUID in braces, the form written into Set.xml.
        /// </summary>
        private readonly string guid = Guid.NewGuid().ToString("B");
        private readonly string exePath;

        public ConfigurationTests()
        {
            Directory.CreateDirectory(folder);
            exePath = Path.Combine(folder, "Tool.exe");
            File.WriteAllText(Path.Combine(folder, "Tool.Configuration.xml"),
                "<Configuration UniqueProductName=\"CfgTest\" InstallationSetInfoPath=\"Set.xml\" />");
            File.WriteAllText(Path.Combine(folder, "Set.xml"),
                "<InstallationSet><InstallationSetInstance GUID=\"" + guid + "\" Release=\"2026-A\" InstallationSetPath=\"" + folder + "\" /></InstallationSet>");
        }

        public void Dispose()
        {
            // The per-user settings folder of this test's installation set, e.g. ~/.local/share/torneTec/{guid}.
            string settingsRoot = Path.GetDirectoryName(new EnvironmentAccessor(exePath).ApplicationSettingsPath);
            // GetDirectoryName returns null for a path with no parent, so the null check guards
            // the delete.
            if (settingsRoot != null && Directory.Exists(settingsRoot))
            {
                Directory.Delete(settingsRoot, true);
            }

            Directory.Delete(folder, true);
        }

        [Fact]
        public void WrittenSettingIsReadBackAfterSave()
        {
            EnvironmentAccessor writer = new EnvironmentAccessor(exePath);
            // Both configuration files exist next to the exe path, so the accessor reports a valid
            // configuration.
            Assert.True(writer.IsConfigurationValid());
            writer.WriteSettings.WriteString("Tool\\General", "Language", "de");
            writer.WriteSettings.WriteInt32("Tool\\General", "Count", 42);
            writer.WriteSettings.WriteFloat64("Tool", "Ratio", 0.1);
            ((ISaveSettings)writer.WriteSettings).Save();
            writer.Dispose();

            // A new accessor only sees what the writer saved before it was disposed.
            EnvironmentAccessor reader = new EnvironmentAccessor(exePath);
            IReadSettings settings = reader.ReadSettings;
            Assert.Equal("de", settings.ReadString("Tool\\General", "Language", null));
            Assert.Equal(42, settings.ReadInt32("Tool\\General", "Count", 0));
            // The double is compared exactly, so the save and read must keep 0.1 unchanged.
            Assert.Equal(0.1, settings.ReadFloat64("Tool", "Ratio", 0));
            Assert.Equal(SettingsValueType.Int32, settings.GetValueType("Tool\\General", "Count"));
            // Subsections are named relative to their parent: "General", not "Tool\\General". The
            // backslash separates the levels.
            Assert.Equal("General", settings.GetSubsections("Tool").Item(0));
            reader.Dispose();
        }

        [Fact]
        public void ClearedAndMissingValuesGiveTheDefault()
        {
            EnvironmentAccessor accessor = new EnvironmentAccessor(exePath);
            accessor.WriteSettings.WriteString("Tool", "A", "1");
            accessor.WriteSettings.WriteString("Tool\\Sub", "B", "2");
            // Copy runs before ClearSection, so "Copy" holds A and the Sub subsection with B.
            // Nothing in this test is saved.
            accessor.WriteSettings.Copy("Tool", "Copy");
            accessor.WriteSettings.ClearSection("Tool");

            Assert.False(accessor.ReadSettings.IsSet("Tool", "A"));
            // Clearing "Tool" also removes its subsection "Tool\\Sub", so the default comes back,
            // while the copy still holds "2".
            Assert.Equal("none", accessor.ReadSettings.ReadString("Tool\\Sub", "B", "none"));
            Assert.Equal("2", accessor.ReadSettings.ReadString("Copy\\Sub", "B", "none"));
            Assert.Equal(SettingsValueType.Undefined, accessor.ReadSettings.GetValueType("Tool", "A"));
            // SaveAs with an empty name throws a ConfigurationException.
            Assert.Throws<ConfigurationException>(() => ((ISaveSettings)accessor.WriteSettings).SaveAs(""));
            accessor.Dispose();
        }

        [Fact]
        public void MissingConfigurationFileMakesTheAccessorInvalid()
        {
            // There is no Other.Configuration.xml, so the accessor is invalid. The Ex variant
            // throws instead of returning false.
            EnvironmentAccessor accessor = new EnvironmentAccessor(Path.Combine(folder, "Other.exe"));
            Assert.False(accessor.IsConfigurationValid());
            Assert.Throws<ConfigurationException>(() => accessor.IsConfigurationValidEx());
        }
    }
}
