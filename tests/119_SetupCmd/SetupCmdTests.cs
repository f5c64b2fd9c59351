/*
 * Runs the pre-setup console against a temporary DVD folder. The folder holds shell scripts that
 * write their arguments to a file, and a Redistributables.xml that names one redistributable under
 * a newly generated registry key. PreSetupDvd creates that folder and points the static
 * PreMsCore.SetupFolder at it; the collection stops tests that change this setting from running in
 * parallel. Each test then checks, through the recorded files, which scripts ran and with what
 * arguments.
 */
using System;
using System.Diagnostics;
using System.IO;
using torneTec.SetupGen.PreMastersetup.Core.Implementation;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;
using torneTec.SetupGen.PreMastersetup.SetupCmd;
using Xunit;

namespace torneTec.Tests.PreMastersetup
{
    /// <summary>
    /// A DVD folder for the pre-setup: a master setup and a redistributable installer (shell scripts
    /// that record their arguments) and the redistributables list.
    /// </summary>
    internal sealed class PreSetupDvd : IDisposable
    {
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "presetup_" + Guid.NewGuid().ToString("N"));

        public string MasterSetupCall => Path.Combine(Folder, "master.txt");

        public string RedistCall => Path.Combine(Folder, "redist.txt");

        public PreSetupDvd()
        {
            Directory.CreateDirectory(Folder);
            // A shell script under the .exe name the console starts; "$*" writes all its arguments
            // on one line.
            Script("torneTec.MasterSetup.exe", "echo \"$*\" > \"" + MasterSetupCall + "\"");
            Script("redist.sh", "echo \"$*\" > \"" + RedistCall + "\"");
            File.WriteAllText(Path.Combine(Folder, "Redistributables.xml"),
                "<Redistributables><Redistributable Name=\"Demo Runtime\" Installer=\"redist.sh\" Arguments=\"/quiet\" " +
                "RegistryKey=\"HKCU\\Software\\torneTecTests\\" + Guid.NewGuid().ToString("N") + "\" RegistryValue=\"Installed\" /></Redistributables>");
            // A static setting, shared by every test in the collection.
            PreMsCore.SetupFolder = Folder;
        }

        private void Script(string name, string command)
        {
            var path = Path.Combine(Folder, name);
            File.WriteAllText(path, "#!/bin/sh\n" + command + "\nexit 0\n");
            // Waits for chmod so the script is executable before any test starts it.
            Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
        }

        /// <summary>
        /// A logger with no sinks, so messages go nowhere.
        /// </summary>
        public static IPreMsLogger Logger() => new PreMsLogger(new System.Collections.Generic.List<ILogger>());

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    [Collection("PreMastersetup")]
    public class SetupCmdTests
    {
        [Fact]
        public void InstallRedistInstallsTheMissingRedistributableThenStartsTheMasterSetup()
        {
            using (var dvd = new PreSetupDvd())
            {
                var exitCode = new PreMastersetupConsole(PreSetupDvd.Logger(), new[] { "--acceptos", "--installredist", "--ignorependingreboot", "--install" }, true).Run();

                Assert.Equal(0, exitCode);
                // The redistributable's installer got the Arguments value from the list.
                Assert.Equal("/quiet", File.ReadAllText(dvd.RedistCall).Trim());
                // The master setup gets the other options in their order, without --installredist.
                Assert.Equal("--acceptos --ignorependingreboot --install", File.ReadAllText(dvd.MasterSetupCall).Trim());
            }
        }

        [Fact]
        public void WithoutAcceptOsOrInstallRedistTheSetupStops()
        {
            using (var dvd = new PreSetupDvd())
            {
                // Without --acceptos the run stops with 1, and with --acceptos but without
                // --installredist it also stops with 1.
                Assert.Equal(1, new PreMastersetupConsole(PreSetupDvd.Logger(), new[] { "--install" }, true).Run());
                Assert.Equal(1, new PreMastersetupConsole(PreSetupDvd.Logger(), new[] { "--acceptos", "--install" }, true).Run());

                // Neither script ran, so neither file was written.
                Assert.False(File.Exists(dvd.RedistCall));
                Assert.False(File.Exists(dvd.MasterSetupCall));
            }
        }
    }
}
