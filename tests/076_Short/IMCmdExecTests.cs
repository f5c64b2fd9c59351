/*
 * Each test runs IMCmdExec.exe from the test output folder under mono. The program's data folder
 * comes from an environment variable, and it works on an installation set folder that the
 * constructor builds with a single InstallationSet.xml. Tests check the exit code and standard
 * output, and sometimes the ActiveInstallationSets.txt file under the data folder. The exit codes
 * asserted are 0 for success, 1 for a syntax error and 2 for a failed action. The Collection
 * attribute puts the class in a named xUnit collection, so it never runs in parallel with other
 * classes in that collection.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests.IMCmdExec
{
    /// <summary>
    /// Runs IMCmdExec (076) as its own process under Mono on an installation set folder made by
    /// the test, with a data folder of its own.
    /// </summary>
    [Collection("torneTec.SessionManager data folder")]
    public class IMCmdExecTests : IDisposable
    {
        /// <summary>
        /// Each instance gets its own temp folder. Only the root subfolder holds a set file; the
        /// folder itself does not, which the failure test relies on.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h4_076_" + Guid.NewGuid().ToString("N"));
        private readonly string root;

        public IMCmdExecTests()
        {
            root = Path.Combine(folder, "Release2024A");
            Directory.CreateDirectory(root);
            File.WriteAllText(Path.Combine(root, "InstallationSet.xml"),
                "<InstallationSet GUID=\"6f1c0a52-6a4b-4d59-9f59-2f7d1c0d8e11\" DisplayName=\"Release 2024-A\" Release=\"2024-A\" Type=\"Release\" SupportsActivation=\"true\" />");
        }

        public void Dispose()
        {
            // The folder is deleted recursively. An IOException is swallowed so that cleanup
            // cannot fail a test that has already passed.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        /// <summary>
        /// This file sits under the data folder that Run passes to the program through
        /// TORNETEC_IM_DATA_DIRECTORY.
        /// </summary>
        private string ActiveSetsFile => Path.Combine(folder, "data", "Config", "ActiveInstallationSets.txt");

        private (int ExitCode, string Out) Run(params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IMCmdExec.exe");
            // The arguments are joined with single spaces and no quotes, so each argument must be
            // free of spaces.
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            info.EnvironmentVariables["TORNETEC_IM_DATA_DIRECTORY"] = Path.Combine(folder, "data");
            using (Process process = Process.Start(info))
            {
                // Standard output is read to the end before WaitForExit, so the child cannot block
                // on a full pipe. Exit is then asserted within 120 seconds.
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(120000));
                return (process.ExitCode, output);
            }
        }

        [Fact]
        public void ActivateAndDeactivateChangeTheActiveInstallationSets()
        {
            var activated = Run("-Command:activate", "-InstallationSetRoot:" + root);
            // Activation needs the root account. For any other user the test only checks the
            // refusal, exit code 2.
            if (Environment.UserName != "root")
            {
                // Without administrator rights the action is refused, as the program reports.
                Assert.Equal(2, activated.ExitCode);
                Assert.Contains("failed", activated.Out);
                return;
            }
            Assert.Equal(0, activated.ExitCode);
            Assert.Contains("Action 'activate' for InstallationSet '" + root + "' succeeded.", activated.Out);
            // After activation, the file holds exactly one line: the set root.
            Assert.Equal(new[] { root }, File.ReadAllLines(ActiveSetsFile));

            var deactivated = Run("-Command:deactivate", "-InstallationSetRoot:" + root);
            Assert.Equal(0, deactivated.ExitCode);
            // Deactivation leaves the file in place but removes its line.
            Assert.Empty(File.ReadAllLines(ActiveSetsFile));
        }

        [Fact]
        public void AFolderWithoutInstallationSetFails()
        {
            // The folder has no InstallationSet.xml of its own, so activation fails and the
            // active-sets file is never created.
            var result = Run("-Command:activate", "-InstallationSetRoot:" + folder);
            Assert.Equal(2, result.ExitCode);
            Assert.Contains("failed", result.Out);
            Assert.False(File.Exists(ActiveSetsFile));
        }

        [Fact]
        public void HelpPrintsTheUsage()
        {
            var result = Run("-Help");
            Assert.Equal(0, result.ExitCode);
            Assert.Contains("IMCMDEXEC [-Command:<command arg>]", result.Out);
        }

        [Fact]
        public void VersionPrintsTheFileVersion()
        {
            var result = Run("-Version");
            Assert.Equal(0, result.ExitCode);
            Assert.Contains("1.0.0.0", result.Out);
        }

        [Fact]
        public void ConflictingOptionsAreASyntaxError()
        {
            // -Help and -Version together are rejected with exit code 1.
            var result = Run("-Help", "-Version");
            Assert.Contains("SYNTAX ERROR", result.Out);
            Assert.Equal(1, result.ExitCode);
        }
    }
}
