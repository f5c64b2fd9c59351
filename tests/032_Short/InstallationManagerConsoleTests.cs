/*
 * Starts InstallationManager.Console.exe as a separate mono process for each verb and checks its
 * exit code, standard output and standard error. Run points the child's data directory at a
 * private temp folder, and its bin directory at a subfolder of it. It then applies whatever a test
 * has put in the environment dictionary, so a test can override either default. Listing verbs are
 * expected to succeed with only their header lines. The licence and portal verbs are expected to
 * fail with exit code 1 and a message on standard error.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace Tests.InstallationManagerConsole
{
    /// <summary>
    /// Runs InstallationManager.Console (032) as its own process under Mono, with a data folder of
    /// its own. The licence runtime stand-in refuses everything and the licence portal is
    /// configured to a closed port on this machine.
    /// </summary>
    [Collection("torneTec.SessionManager data folder")]
    public class InstallationManagerConsoleTests : IDisposable
    {
        private readonly string dataFolder = Path.Combine(Path.GetTempPath(), "h4_032_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// These extra variables for the child process are applied after the defaults, so they win.
        /// A test must fill them before calling Run.
        /// </summary>
        private readonly Dictionary<string, string> environment = new Dictionary<string, string>();

        public InstallationManagerConsoleTests()
        {
            Directory.CreateDirectory(dataFolder);
        }

        public void Dispose()
        {
            try { Directory.Delete(dataFolder, true); } catch (IOException) { }
        }

        private (int ExitCode, string Out, string Error) Run(params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstallationManager.Console.exe");
            // Arguments are joined with spaces without quoting, so a value containing a space must
            // arrive already quoted, as the container type and URL tests do.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            info.EnvironmentVariables["TORNETEC_IM_DATA_DIRECTORY"] = dataFolder;
            info.EnvironmentVariables["TORNETEC_IM_BIN_DIRECTORY"] = Path.Combine(dataFolder, "bin");
            foreach (var variable in environment)
            {
                info.EnvironmentVariables[variable.Key] = variable.Value;
            }
            using (Process process = Process.Start(info))
            {
                // Standard error is read asynchronously while standard output is read to the end.
                // Reading both pipes synchronously one after the other can deadlock once the child
                // fills the other pipe's buffer.
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                // The wait is capped at two minutes, so a hung child fails this assertion instead
                // of blocking the run.
                Assert.True(process.WaitForExit(120000));
                return (process.ExitCode, output, error.Result);
            }
        }

        [Fact]
        public void ShowLicenseContainersListsNoContainerWithTheRefusingRuntime()
        {
            var result = Run("show-license-containers", "-n", "true");
            Assert.Equal(0, result.ExitCode);
            // After removing empty lines, only the column header is left, so no container was
            // listed.
            Assert.Equal(new[] { "Name  Serial  Type  ServerName" }, result.Out.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void ShowLicensesListsNoLicenceWithTheRefusingRuntime()
        {
            var result = Run("show-licenses", "-i", "true");
            Assert.Equal(0, result.ExitCode);
            // Trimming removes the trailing newline; the header alone means no licence was found.
            Assert.Equal("Name  LicenseId  Container", result.Out.Trim());
        }

        [Fact]
        public void ShowHardwareSystemsListsNoSystem()
        {
            var result = Run("show-hardware-systems");
            Assert.Equal(0, result.ExitCode);
            Assert.StartsWith("Url  Available  HardwareType", result.Out.Trim());
            // Exactly one non-empty line, the header, means no hardware system is known.
            Assert.Single(result.Out.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void DeactivateLicensesReportsTheRefusedLicencePortal()
        {
            var result = Run("deactivate-licenses", "-c", "3-1234567", "-b", Path.Combine(dataFolder, "backup.xml"), "-t", "T1");
            Assert.Equal(1, result.ExitCode);
            // The error names the failing portal call, GetTickets, and a client-side error.
            Assert.Contains("GetTickets", result.Error);
            Assert.Contains("ClientError", result.Error);
            // No backup file is written when the ticket request fails.
            Assert.False(File.Exists(Path.Combine(dataFolder, "backup.xml")));
        }

        [Fact]
        public void ReturnBorrowedLicensesReportsTheMissingContainer()
        {
            var result = Run("return-borrowed-licenses", "-c", "3-1234567");
            Assert.Equal(1, result.ExitCode);
            // The container serial passed with -c appears unchanged in the error message.
            Assert.Contains("No CmContainer '3-1234567' found", result.Error);
        }

        [Fact]
        public void CreateLicenseContainerReportsTheRuntimesRefusalAndWritesNoSerial()
        {
            string serialFile = Path.Combine(dataFolder, "serial.txt");
            // The inner quotes keep the three-word container type as one argument on mono's
            // command line.
            var result = Run("create-license-container", "-n", "\"torneTec Activation Container\"", "-f", serialFile);
            Assert.Equal(1, result.ExitCode);
            // The whole trimmed standard error must match exactly, including the API error number
            // as printed.
            Assert.Equal("The CmContainer of type 'torneTec Activation Container' could not be created. The last error of the CodeMeter API: '104'.", result.Error.Trim());
            // No serial file is written when creation fails.
            Assert.False(File.Exists(serialFile));
        }

        [Fact]
        public void CreateDiagnosticReportHoldsTheInstallationManagerLogAndTheSetsPluginItems()
        {
            // The test set names the AUTOSAR compare plug-in in its bin folder (copied there by the test build).
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstallationSets", "Plain");
            Directory.CreateDirectory(Path.Combine(dataFolder, "Config"));
            // The console reads its sets from Config/InstallationSets.xml under its data folder.
            // This file describes one set rooted at the Plain set in the test output folder.
            File.WriteAllText(Path.Combine(dataFolder, "Config", "InstallationSets.xml"), $"<InstallationSets><InstallationSet RootDirectory=\"{root}\" /></InstallationSets>");
            // This override replaces the default bin directory with the test output directory.
            environment["TORNETEC_IM_BIN_DIRECTORY"] = AppDomain.CurrentDomain.BaseDirectory;
            // MONO_IOMAP=all lets mono map backslash path separators and file name case when the
            // child opens files.
            environment["MONO_IOMAP"] = "all";
            string report = Path.Combine(dataFolder, "report.zip");

            var result = Run("create-diagnostic-report", "-f", report, "-s", "Subject", "-d", "Problem", "-c", "All");

            Assert.Equal(0, result.ExitCode);
            using (ZipArchive zip = ZipFile.OpenRead(report))
            {
                string[] names = zip.Entries.Select(e => e.FullName).ToArray();
                // SupportInformation.dsxml must be the very first entry of the archive.
                Assert.Equal("SupportInformation.dsxml", names[0]);
                // Entry names use backslashes and include the data folder's own name, so the log
                // comes from this test's folder.
                Assert.Contains(names, n => n.EndsWith(Path.GetFileName(dataFolder) + "\\Log\\SessionManager.log"));
                Assert.Contains(names, n => n.EndsWith("Plain\\InstallationSet\\Info\\InstallationSetInstance.xml"));
                using (var reader = new StreamReader(zip.GetEntry("SupportInformation.dsxml").Open()))
                {
                    // The support information must include the plug-in's installation information
                    // section.
                    Assert.Contains("torneTec AUTOSAR Compare installation information", reader.ReadToEnd());
                }
            }
        }

        [Fact]
        public void RemoveHardwareSystemRejectsAnInvalidUrl()
        {
            // The URL is quoted so its space stays inside the one argument, which makes the URL
            // invalid.
            var result = Run("remove-hardware-system", "-u", "\"http://bad host\"");
            Assert.Equal(1, result.ExitCode);
            // Only the presence of some error text is checked, not its wording.
            Assert.NotEqual(string.Empty, result.Error.Trim());
        }

        [Fact]
        public void GenerateBashCompletionWritesTheVerbsIntoTheTemplate()
        {
            var result = Run("generate-bash-completion", "-f", dataFolder);
            Assert.Equal(0, result.ExitCode);
            // The script is named InstallationManager.Console.bash and is written inside the
            // folder given by -f.
            string script = File.ReadAllText(Path.Combine(dataFolder, "InstallationManager.Console.bash"));
            Assert.Contains("local verbs=(", script);
            Assert.Contains("show-licenses", script);
            // The verb list is not every verb: show-licenses is in it but create-license-container
            // is not.
            Assert.DoesNotContain("create-license-container", script);
            // Each verb gets a bash array named after it, with hyphens turned into underscores,
            // listing long and short option names.
            Assert.Contains("local show_license_containers=( --local -l", script);

            var again = Run("generate-bash-completion", "-f", dataFolder);
            // A second run refuses to overwrite the existing script and exits with 1.
            Assert.Equal(1, again.ExitCode);
            Assert.Contains("already exists", again.Error);
        }

        [Fact]
        public void AnUnknownVerbPrintsTheHelp()
        {
            var result = Run("no-such-verb");
            // An unknown verb exits with 2, unlike the failures above, which exit with 1, and the
            // message goes to standard error.
            Assert.Equal(2, result.ExitCode);
            Assert.Contains("Verb 'no-such-verb' is not recognized.", result.Error);
        }
    }
}
