/*
 * Starts SetHelpVariable.exe under mono with MONO_REGISTRY_PATH pointed at a folder of the test,
 * where SetInstallLocation writes the help installation's uninstall key as a folder with a
 * values.xml. Each test gets a fresh root folder holding that registry and an install folder with
 * the interop assembly copied in, and Dispose removes it. The tests check exit code and output: 0
 * when the setting is written to the settings file in the install folder, 2 for wrong arguments, 0
 * for help, and 3 when the key or its folder is missing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace Tests.Part052
{
    /// <summary>
    /// 052: SetHelpVariable.exe finds the help installation under its uninstall key (Mono's
    /// registry, pointed at a folder of the test by MONO_REGISTRY_PATH), loads the builder's
    /// interop assembly (stand-in stubs/CobriliBuilder) from there and stores the setting.
    /// </summary>
    public class SetHelpVariableTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance; xUnit creates one instance per test, so no two tests share the
        /// registry or install folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "h1help-" + Guid.NewGuid().ToString("N"));
        private readonly string registry;
        private readonly string installFolder;

        public SetHelpVariableTests()
        {
            registry = Path.Combine(root, "registry");
            installFolder = Path.Combine(root, "help");
            Directory.CreateDirectory(installFolder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Interop.CobriliBuilderCtrl.dll"), Path.Combine(installFolder, "Interop.CobriliBuilderCtrl.dll"));
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        private void SetInstallLocation(string location)
        {
            // Each registry key is a folder; the value InstallLocation is stored in its values.xml
            // with type string.
            string key = Path.Combine(registry, "LocalMachine", "software", "wow6432node", "microsoft", "windows", "currentversion", "uninstall", "tornetec help");
            Directory.CreateDirectory(key);
            new XElement("values", new XElement("value", new XAttribute("name", "InstallLocation"), new XAttribute("type", "string"), location))
                .Save(Path.Combine(key, "values.xml"));
        }

        private int Run(string arguments, out string output)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SetHelpVariable.exe") + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
            using (Process process = Process.Start(start))
            {
                // Output is read to its end before WaitForExit, so a full output pipe cannot block
                // the child while the test waits for it to exit.
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        [Fact]
        public void SettingIsStoredInTheHelpInstallation()
        {
            SetInstallLocation(installFolder);

            Assert.Equal(0, Run("HelpLanguage en", out string output));
            Assert.Contains("torneTec Help global setting added", output);
            XElement setting = XDocument.Load(Path.Combine(installFolder, "CobriliBuilderGlobalSettings.xml")).Root.Element("Group").Element("Setting");
            Assert.Equal("HelpLanguage", (string)setting.Attribute("Name"));
            Assert.Equal("en", (string)setting.Attribute("Value"));
        }

        [Fact]
        public void WrongArgumentsAndMissingInstallationGiveTheirExitCodes()
        {
            SetInstallLocation(installFolder);
            // A single argument and no arguments both give exit code 2.
            Assert.Equal(2, Run("OnlyName", out _));
            Assert.Equal(2, Run("", out _));
            Assert.Equal(0, Run("/?", out string help));
            Assert.Contains("Display help", help);

            SetInstallLocation(Path.Combine(root, "missing"));
            Assert.Equal(3, Run("HelpLanguage en", out string output));
            Assert.Contains("torneTec Help not found", output);
        }

        [Fact]
        public void MissingUninstallKeyGivesNotInstalled()
        {
            // No SetInstallLocation call here, so the uninstall key does not exist.
            Assert.Equal(3, Run("HelpLanguage en", out string output));
            Assert.Contains("torneTec Help not found", output);
        }
    }
}
