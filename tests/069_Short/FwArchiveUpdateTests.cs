using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using Xunit;

namespace Tests.FwManagerCmd
{
    /// <summary>
    /// Runs -update and -repair of the firmware manager console (069) with a firmware archive made
    /// here: FwArchive/FWArchive.xml and x64.arc holding the native updater stand-in of the build
    /// (libBaseFwUpdater.so as DS1006BaseFwUpdater.dll). The engine (097) extracts it, loads the
    /// updater through its kernel32 imports (stubs/FwUpdaterNative) and checks it.
    /// </summary>
    [Collection("torneTec installation folder")]
    public class FwArchiveUpdateTests : IDisposable
    {
        private const string BinFolder = "/opt/tornetec/common/installationmanager/bin/";
        private readonly string installed = Path.Combine(BinFolder, "SessionManager.dll");
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h18_069_" + Guid.NewGuid().ToString("N"));

        public FwArchiveUpdateTests()
        {
            Directory.CreateDirectory(BinFolder);
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SessionManager.dll"), installed, true);
            PlatformFirmware("3.5.0");
        }

        /// <summary>The platforms of the stand-in; RigA's board reports the given firmware version.</summary>
        private void PlatformFirmware(string version)
        {
            File.WriteAllText(Path.Combine(folder, "Platforms.txt"), "RigA;DS1006;4711;Local;" + version + "\nRigB;MicroAutoBoxII;815;Net\n");
        }

        public void Dispose()
        {
            File.Delete(installed);
            Directory.Delete(folder, true);
        }

        private static string ArchiveDescription([CallerFilePath] string source = "")
        {
            return File.ReadAllText(Path.Combine(Path.GetDirectoryName(source), "FwArchive", "FWArchive.xml"));
        }

        private void MakeArchive(string description)
        {
            string x64 = Path.Combine(folder, "x64.arc");
            using (ZipArchive zip = ZipFile.Open(x64, ZipArchiveMode.Create))
            {
                zip.CreateEntryFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libBaseFwUpdater.so"), "DS1006BaseFwUpdater.dll");
            }
            using (ZipArchive zip = ZipFile.Open(Path.Combine(folder, "DS1006FwArchive.arc"), ZipArchiveMode.Create))
            {
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("FWArchive.xml").Open()))
                {
                    writer.Write(description);
                }
                zip.CreateEntryFromFile(x64, "x64.arc");
            }
        }

        private (int ExitCode, string Out, string Log) Run(params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FwManagerCmd.exe");
            // The engine lets Windows Forms run its events while a command runs: that needs a display.
            var info = new ProcessStartInfo("xvfb-run", "-a mono \"" + exe + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = folder,
            };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            info.EnvironmentVariables["TORNETEC_PLATFORMS"] = Path.Combine(folder, "Platforms.txt");
            info.EnvironmentVariables["TORNETEC_MESSAGE_LOG"] = Path.Combine(folder, "messages.log");
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(120000));
                return (process.ExitCode, output, File.ReadAllText(Path.Combine(folder, "messages.log")));
            }
        }

        [Fact]
        public void UpdateRunsTheArchiveCommandAndChecksTheVersionOnTheBoardAfterwards()
        {
            MakeArchive(ArchiveDescription());

            var run = Run("-update", "-platform", "RigA", "-f", "DS1006FwArchive.arc", "-silent");

            // The stand-in board keeps reporting 3.5.0, so the check after the update fails.
            Assert.Equal(1, run.ExitCode);
            Assert.Matches(@"DS1006 board firmware\s+4\.2\.0\s+3\.5\.0", run.Out);
            Assert.Contains("Updating DS1006 board firmware ...", run.Out);
            Assert.Matches(@"DS1006 board firmware\s+3\.5\.0\s+3\.5\.0\s+4\.2\.0\s+FAILED", run.Out);
        }

        [Fact]
        public void UpdateWithTheArchiveVersionOnTheBoardChangesNothing()
        {
            PlatformFirmware("4.2.0");
            MakeArchive(ArchiveDescription());

            var run = Run("-update", "-platform", "RigA", "-f", "DS1006FwArchive.arc", "-silent");

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("Versions in archive are older or equal to versions on platform", run.Out);
        }

        [Fact]
        public void RepairProgramsTheVersionsOfTheArchive()
        {
            MakeArchive(ArchiveDescription());

            var run = Run("-repair", "-platform", "RigA", "-f", "DS1006FwArchive.arc", "-silent");

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("Repair", run.Out);
            Assert.Contains("has been repaired successfully.", run.Out);
        }

        [Fact]
        public void ViewHardwareShowsTheFirmwareVersionThatTheBoardReports()
        {
            MakeArchive(ArchiveDescription());

            var run = Run("-view", "-hardware", "-platform", "RigA", "-f", "DS1006FwArchive.arc");

            Assert.Equal(0, run.ExitCode);
            Assert.Matches(@"DS1006 board firmware\s+3\.5\.0", run.Out);
        }

        [Fact]
        public void ArchiveForAnotherPlatformTypeIsAMismatch()
        {
            MakeArchive(ArchiveDescription());

            var run = Run("-update", "-platform", "RigB", "-f", "DS1006FwArchive.arc", "-silent");

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("ARC_AND_PLATFORM_MISMATCH", run.Out);
        }

        [Fact]
        public void UpdaterOfAnotherInterfaceVersionIsRefused()
        {
            MakeArchive(ArchiveDescription().Replace("<PARAM ID=\"UPDATE_DLL_VERSION\"><VALUE>1</VALUE>", "<PARAM ID=\"UPDATE_DLL_VERSION\"><VALUE>2</VALUE>"));

            var run = Run("-update", "-platform", "RigA", "-f", "DS1006FwArchive.arc", "-silent");

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("ARC_HANDLING_ERROR", run.Out);
            Assert.Contains("Archive version mismatch.", run.Log);
        }
    }
}
