/*
 * Runs the firmware manager console under mono as a child process and checks its exit code and
 * standard output. The constructor copies the build's SessionManager.dll into a fixed bin folder
 * and writes a two-platform list into a per-instance temporary folder. Run passes that list, a
 * message log and the folder as data directory through environment variables, and runs the process
 * in that folder. Dispose deletes the copied library and the folder. The collection attribute
 * keeps tests that share the fixed folder from running at the same time.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests.FwManagerCmd
{
    /// <summary>
    /// Runs the firmware manager console (069) with its update engine FwUpdateManager.dll (097)
    /// against the platforms that the platform management stand-in reads from its settings file.
    /// Like FwManagerCmdTests, it installs the SessionManager.dll of the build for its run.
    /// </summary>
    [Collection("torneTec installation folder")]
    public class FwUpdateManagerTests : IDisposable
    {
        /// <summary>
        /// This absolute folder lies outside the temporary root, so creating it and copying into it
        /// need write access there.
        /// </summary>
        private const string BinFolder = "/opt/tornetec/common/installationmanager/bin/";
        private readonly string installed = Path.Combine(BinFolder, "SessionManager.dll");
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h14_097_" + Guid.NewGuid().ToString("N"));

        public FwUpdateManagerTests()
        {
            Directory.CreateDirectory(BinFolder);
            Directory.CreateDirectory(folder);
            // Any library already at that place is overwritten.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SessionManager.dll"), installed, true);
            // One platform per line, with four semicolon-separated fields; the first line,
            // starting with '#', names them.
            File.WriteAllText(Path.Combine(folder, "Platforms.txt"),
                "# Name;PlatformType;SerialNumber;ConnectionType\nRigA;DS1006;4711;Local\nRigB;MicroAutoBoxII;815;Net\n");
        }

        public void Dispose()
        {
            File.Delete(installed);
            Directory.Delete(folder, true);
        }

        private (int ExitCode, string Out) Run(params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FwManagerCmd.exe");
            // The arguments are joined with single spaces and are not quoted.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = folder,
            };
            info.EnvironmentVariables["TORNETEC_PLATFORMS"] = Path.Combine(folder, "Platforms.txt");
            info.EnvironmentVariables["TORNETEC_MESSAGE_LOG"] = Path.Combine(folder, "messages.log");
            info.EnvironmentVariables["TORNETEC_IM_DATA_DIRECTORY"] = folder;
            using (Process process = Process.Start(info))
            {
                // Output is read to its end before waiting, so the child cannot block on a full
                // pipe; standard error is not redirected.
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000));
                return (process.ExitCode, output);
            }
        }

        [Fact]
        public void ListShowsTheRegisteredPlatformsAndLeavesThemUnchanged()
        {
            var run = Run("-view", "-hardware", "-list");

            Assert.Equal(0, run.ExitCode);
            Assert.Matches(@"\(1\)\s+RigA\s+DS1006\s+Local\s+4711", run.Out);
            // The list shows name, type, connection and serial in that order, with the type cut to
            // its first 11 characters.
            Assert.Matches(@"\(2\)\s+RigB\s+MicroAutoBo\s+Net\s+815", run.Out);
            Assert.Contains("Exiting without any changes.", run.Out);
        }

        [Fact]
        public void UnknownPlatformIsARegisterError()
        {
            var run = Run("-view", "-hardware", "-platform", "RigZ");

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("PF_REGISTER_ERROR", run.Out);
        }

        [Fact]
        public void UpdateWithAMissingArchiveFileFails()
        {
            // The archive name is relative to the working directory, the temporary folder, where
            // no such file exists.
            var run = Run("-update", "-platform", "RigA", "-f", "missing.arc", "-silent");

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("ARC_NOT_FOUND_ERROR", run.Out);
        }

        [Fact]
        public void RepairWithAnArchiveThatIsNeitherZipNorTarGzFails()
        {
            File.WriteAllText(Path.Combine(folder, "broken.arc"), "no archive");

            var run = Run("-repair", "-platform", "RigA", "-f", "broken.arc", "-silent");

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("ARC_HANDLING_ERROR", run.Out);
        }

        [Fact]
        public void ViewArchiveTakesAnInstalledArchiveOfAReleaseWithTwoArchives()
        {
            string sets = "";
            // Builds two release folders, 16 and 17, each with an installation set that describes
            // an archive product of that major version and an archive file that holds plain text.
            foreach (string v in new[] { "16", "17" })
            {
                string root = Path.Combine(folder, v, "RLS");
                Directory.CreateDirectory(root);
                File.WriteAllText(Path.Combine(root, "InstallationSet.xml"),
                    "<InstallationSet Type=\"FwArchive\"><Product UniqueName=\"SCALEXIOFwArchive\" MajorVersion=\"" + v + "\"/></InstallationSet>");
                File.WriteAllText(Path.Combine(root, "SCALEXIOFwArchive" + v + ".0.0.arc"), "no archive");
                sets += "<InstallationSet RootDirectory=\"" + root + "\"/>";
            }
            Directory.CreateDirectory(Path.Combine(folder, "Config"));
            File.WriteAllText(Path.Combine(folder, "Config", "InstallationSets.xml"), "<InstallationSets>" + sets + "</InstallationSets>");

            var run = Run("-view", "-archive", "-pt", "SCALEXIO");

            // The newest archive is chosen and then fails to extract; without a choice the error is ..._NOT_SPECIFIED_ERROR.
            Assert.Contains("ARC_HANDLING_ERROR", run.Out);
        }
    }
}
