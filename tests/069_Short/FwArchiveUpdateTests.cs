/*
 * Drives FwManagerCmd.exe under mono through xvfb-run, inside a per-test working folder, and
 * passes the platform list file and the message log through environment variables. The constructor
 * installs SessionManager.dll into the fixed bin folder and writes a platform list in which RigA
 * reports 3.5.0; a test may rewrite that list before it builds the archive. MakeArchive assembles
 * DS1006FwArchive.arc from the description XML kept beside this source file, a nested x64.arc and
 * a firmware image holding 4.2.0. Run returns the exit code, stdout and the log, which the tests
 * compare against console tables, the rewritten platform file and log lines.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using Xunit;

namespace Tests.FwManagerCmd
{
    /// <summary>
    /// Runs -update, -repair, -program -all and -supportinfo of the firmware manager console (069)
    /// with a firmware archive made here: FwArchive/FWArchive.xml, the firmware image ds1006.bin
    /// (holding its version) and x64.arc holding the native updater stand-in of the build
    /// (libBaseFwUpdater.so as DS1006BaseFwUpdater.dll). The engine (097) extracts it, loads the
    /// updater through its kernel32 imports (stubs/FwUpdaterNative) and checks it.
    /// </summary>
    [Collection("torneTec installation folder")]
    public class FwArchiveUpdateTests : IDisposable
    {
        /// <summary>
        /// This absolute path is shared with the other classes in the same xUnit collection, and
        /// tests in one collection never run in parallel.
        /// </summary>
        private const string BinFolder = "/opt/tornetec/common/installationmanager/bin/";
        private readonly string installed = Path.Combine(BinFolder, "SessionManager.dll");
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h18_069_" + Guid.NewGuid().ToString("N"));

        public FwArchiveUpdateTests()
        {
            // CreateDirectory does nothing if the folder exists; the run needs write access under
            // /opt.
            Directory.CreateDirectory(BinFolder);
            Directory.CreateDirectory(folder);
            // Overwrite is on, so a copy left by an earlier test does not make File.Copy throw.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SessionManager.dll"), installed, true);
            PlatformFirmware("3.5.0");
        }

        /// <summary>The platforms of the stand-in; RigA's board reports the given firmware version.</summary>
        private void PlatformFirmware(string version)
        {
            // Fields are separated by semicolons, and the fifth field on RigA's line is the
            // firmware version the board reports. RigB's line has four fields and no version. The
            // update test later finds RigA's version rewritten here.
            File.WriteAllText(Path.Combine(folder, "Platforms.txt"), "RigA;DS1006;4711;Local;" + version + "\nRigB;MicroAutoBoxII;815;Net\n");
        }

        public void Dispose()
        {
            // Other classes in the collection copy the file again in their own constructors.
            File.Delete(installed);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Internal so UpdateFirmwareFeatureTests can build the same archive in its own folder.
        /// </summary>
        internal static string ArchiveDescription() => ArchiveDescriptionBeside();

        /// <summary>
        /// CallerFilePath is filled with this source file's path at compile time, so the XML is
        /// read from the source tree next to this file and that tree must exist when the tests run.
        /// </summary>
        private static string ArchiveDescriptionBeside([CallerFilePath] string source = "")
        {
            return File.ReadAllText(Path.Combine(Path.GetDirectoryName(source), "FwArchive", "FWArchive.xml"));
        }

        private void MakeArchive(string description)
        {
            MakeArchive(folder, description);
        }

        /// <summary>DS1006FwArchive.arc in the folder; its firmware image holds the version 4.2.0.</summary>
        internal static void MakeArchive(string folder, string description)
        {
            // x64.arc is written to disk as its own zip and then stored whole as an entry, which
            // puts a zip inside the outer archive.
            string x64 = Path.Combine(folder, "x64.arc");
            using (ZipArchive zip = ZipFile.Open(x64, ZipArchiveMode.Create))
            {
                zip.CreateEntryFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libBaseFwUpdater.so"), "DS1006BaseFwUpdater.dll");
            }
            using (ZipArchive zip = ZipFile.Open(Path.Combine(folder, "DS1006FwArchive.arc"), ZipArchiveMode.Create))
            {
                // Disposing the writer closes the entry's stream before the next entry is created,
                // because a ZipArchive in Create mode allows only one open entry at a time.
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("FWArchive.xml").Open()))
                {
                    writer.Write(description);
                }
                zip.CreateEntryFromFile(x64, "x64.arc");
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("ds1006.bin").Open()))
                {
                    // The image holds only the version text. 4.2.0 is the value the update tests
                    // expect on the board afterwards.
                    writer.Write("4.2.0\n");
                }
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
            // MONO_IOMAP=all lets Mono resolve paths regardless of case and backslashes.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            info.EnvironmentVariables["TORNETEC_PLATFORMS"] = Path.Combine(folder, "Platforms.txt");
            info.EnvironmentVariables["TORNETEC_MESSAGE_LOG"] = Path.Combine(folder, "messages.log");
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                // The wait is limited to 120 seconds. The log is read only after the process
                // exits, and ReadAllText throws if the console never wrote messages.log.
                Assert.True(process.WaitForExit(120000));
                return (process.ExitCode, output, File.ReadAllText(Path.Combine(folder, "messages.log")));
            }
        }

        [Fact]
        public void UpdateProgramsTheNewerVersionAndTheBoardKeepsIt()
        {
            MakeArchive(ArchiveDescription());

            var run = Run("-update", "-platform", "RigA", "-f", "DS1006FwArchive.arc", "-silent");

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("Platform name: RigA", run.Out);
            // The table before the update shows 4.2.0 and then 3.5.0. The result row shows 3.5.0,
            // then 4.2.0 twice, then OK.
            Assert.Matches(@"DS1006 board firmware\s+4\.2\.0\s+3\.5\.0", run.Out);
            Assert.Contains("Updating DS1006 board firmware ...", run.Out);
            Assert.Matches(@"DS1006 board firmware\s+3\.5\.0\s+4\.2\.0\s+4\.2\.0\s+OK", run.Out);
            Assert.Contains("Platform RigA has been updated successfully.", run.Out);
            // StartsWith is used because RigB's line follows. The board now reports 4.2.0, so a
            // later read sees the new version.
            Assert.StartsWith("RigA;DS1006;4711;Local;4.2.0", File.ReadAllText(Path.Combine(folder, "Platforms.txt")));
            // The engine's log lists the versions under their labels, and the DS1006 is stopped without error.
            Assert.Matches(@"- CURRENT VS ON HW -\n[^\n]*Index: 0: 4\.2\.0\n[^\n]*- VS IN ARCHIVE -", run.Log);
            Assert.DoesNotContain("Error during stop of DS1006 application.", run.Log);
        }

        [Fact]
        public void UpdateWithTheArchiveVersionOnTheBoardChangesNothing()
        {
            // The board already holds the archive's 4.2.0, so an update has nothing newer to
            // program.
            PlatformFirmware("4.2.0");
            MakeArchive(ArchiveDescription());

            var run = Run("-update", "-platform", "RigA", "-f", "DS1006FwArchive.arc", "-silent");

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("Versions in archive are older or equal to versions on platform", run.Out);
        }

        [Fact]
        public void RepairProgramsTheEqualVersionsAgain()
        {
            // Repair needs equal versions, so the board and the archive both hold 4.2.0 here.
            PlatformFirmware("4.2.0");
            MakeArchive(ArchiveDescription());

            var run = Run("-repair", "-platform", "RigA", "-f", "DS1006FwArchive.arc", "-silent");

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("Performing repair for DS1006 board firmware ...", run.Out);
            Assert.Matches(@"DS1006 board firmware\s+4\.2\.0\s+4\.2\.0\s+4\.2\.0\s+OK", run.Out);
            Assert.Contains("Platform RigA has been repaired successfully.", run.Out);
            Assert.Contains("Update Count: 1", run.Log);
        }

        [Fact]
        public void RepairWithOtherVersionsOnTheBoardChangesNothing()
        {
            // The constructor's 3.5.0 differs from the archive's 4.2.0, so there is no equal
            // version to repair.
            MakeArchive(ArchiveDescription());

            var run = Run("-repair", "-platform", "RigA", "-f", "DS1006FwArchive.arc", "-silent");

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("No repair possible, because no equal firmware versions on platform and in archive.", run.Out);
            Assert.DoesNotContain("Performing repair", run.Out);
        }

        [Fact]
        public void ProgramAllListsEveryComponentWithBothVersions()
        {
            PlatformFirmware("4.2.0");
            MakeArchive(ArchiveDescription());

            var run = Run("-program", "-all", "-platform", "RigA", "-f", "DS1006FwArchive.arc", "-silent");

            Assert.Equal(0, run.ExitCode);
            Assert.Matches(@"Firmware Description\s+Available\s+Current", run.Out);
            Assert.Matches(@"DS1006 board firmware\s+4\.2\.0\s+4\.2\.0\s", run.Out);
            Assert.Contains("Platform RigA has been programmed successfully.", run.Out);
        }

        [Fact]
        public void SupportInfoWritesTheRegisteredPlatforms()
        {
            // No archive is given; the support file is written into the working folder.
            var run = Run("-supportinfo");

            Assert.Equal(0, run.ExitCode);
            string info = File.ReadAllText(Path.Combine(folder, "PlatformManagementSupportInfo.xml"));
            Assert.Contains("<Platform Name=\"RigA\" Type=\"DS1006\">", info);
            Assert.Contains("<PlatformFwVersionStatusString>RigB</PlatformFwVersionStatusString>", info);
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

            // RigB's platform type is not DS1006, the type the archive is built for, so the run
            // exits with 1.
            var run = Run("-update", "-platform", "RigB", "-f", "DS1006FwArchive.arc", "-silent");

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("ARC_AND_PLATFORM_MISMATCH", run.Out);
        }

        [Fact]
        public void UpdaterOfAnotherInterfaceVersionIsRefused()
        {
            // Replace takes effect only if FWArchive.xml contains this exact text, with no
            // whitespace between the tags.
            MakeArchive(ArchiveDescription().Replace("<PARAM ID=\"UPDATE_DLL_VERSION\"><VALUE>1</VALUE>", "<PARAM ID=\"UPDATE_DLL_VERSION\"><VALUE>2</VALUE>"));

            var run = Run("-update", "-platform", "RigA", "-f", "DS1006FwArchive.arc", "-silent");

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("ARC_HANDLING_ERROR", run.Out);
            Assert.Contains("Archive version mismatch.", run.Log);
        }
    }
}
