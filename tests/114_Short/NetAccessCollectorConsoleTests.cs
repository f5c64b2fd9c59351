/*
 * Runs the network access collector console's Main in-process with the install and remove verbs,
 * and checks exit codes, the summary CSV files and the firewall rules seen through NetFwPolicy2.
 * The constructor creates a unique temporary folder and points NETFW_RULES_FILE at a rules.xml
 * inside it. It then walks up from the base directory to find the signed example folder. Run adds
 * a log folder option to every call, so a test can read the log after one or more runs. Dispose
 * clears the variable and deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using NetFwTypeLib;
using Xunit;
using Program = torneTec.InstallationTools.NetAccessCollector.Console.Program;

namespace Tests.Part114
{
    /// <summary>
    /// 114: the install and remove verbs, run through the console's Main on the signed example
    /// (114's example folder, signed with the project's key whose public half 022 holds). A changed
    /// copy fails the signature check, and a file of an unsupported schema version is reported and
    /// left out; remove works on the summary and rules that install made.
    /// </summary>
    [Collection("NetFw")]
    public class NetAccessCollectorConsoleTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance, so no two tests share summaries, logs or a rules file.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h1console-" + Guid.NewGuid().ToString("N"));
        private readonly string rules;
        private readonly string example;

        public NetAccessCollectorConsoleTests()
        {
            Directory.CreateDirectory(folder);
            rules = Path.Combine(folder, "rules.xml");
            // The rule counts below expect exactly one rule after one install, so the store named
            // here has to start empty; a fresh file in the fresh folder gives that.
            Environment.SetEnvironmentVariable("NETFW_RULES_FILE", rules);
            example = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one parent at a time until a folder holds the example; if none does,
            // GetDirectoryName at the root returns null and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(example, "114_torneTecInstallationToolsNetAcce")))
            {
                // BaseDirectory ends with a separator, and GetDirectoryName of "/a/b/" gives
                // "/a/b", the same folder; after trimming, "/a/b" gives "/a", so the loop really
                // moves up.
                example = Path.GetDirectoryName(example.TrimEnd(Path.DirectorySeparatorChar));
            }

            example = Path.Combine(example, "114_torneTecInstallationToolsNetAcce", "example");
        }

        public void Dispose()
        {
            // Cleared before the folder goes, so no later code reads a path to a deleted file.
            Environment.SetEnvironmentVariable("NETFW_RULES_FILE", null);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Every run writes into the same log folder; the first test expects a single file there
        /// after two runs and reads both runs' messages from it.
        /// </summary>
        private int Run(params string[] arguments) => Program.Main(arguments.Concat(new[] { "-l", Path.Combine(folder, "log") }).ToArray());

        [Fact]
        public void InstallWritesTheSignedExampleAndRefusesAChangedCopy()
        {
            string summary = Path.Combine(folder, "summary");
            // Expects 1 although a rule and a summary are written: the Bad.enai schema message
            // checked later can only come from this run, because the changed folder holds no such
            // file.
            Assert.Equal(1, Run("install", "-f", example, "-r", "-c", "-s", summary, "-n", "MySet", "-v", "1.0"));
            // The summary is named <name>_<version>.csv, here MySet_1.0.csv.
            Assert.Equal(2, File.ReadAllLines(Path.Combine(summary, "MySet_1.0.csv")).Length);
            // Port 22350 comes from the example's Client.nai, which the next step alters.
            Assert.Equal("22350", Assert.Single(new NetFwPolicy2().Rules.Cast<INetFwRule>()).LocalPorts);

            string changed = Directory.CreateDirectory(Path.Combine(folder, "changed")).FullName;
            string tools = Path.Combine(example, "installation", "tools");
            File.Copy(Path.Combine(tools, "Client.enai"), Path.Combine(changed, "Client.enai"));
            // The .enai is copied unchanged but the .nai gets port 22351, so its content no longer
            // matches the signature.
            File.WriteAllText(Path.Combine(changed, "Client.nai"), File.ReadAllText(Path.Combine(tools, "Client.nai")).Replace("22350", "22351"));
            Assert.Equal(1, Run("install", "-f", changed, "-r", "-c", "-s", Path.Combine(folder, "summary2"), "-n", "Other", "-v", "1.0"));
            // The refused file produces no summary folder and adds no rule; the one from the first
            // install remains.
            Assert.False(Directory.Exists(Path.Combine(folder, "summary2")));
            Assert.Single(new NetFwPolicy2().Rules.Cast<INetFwRule>());
            string log = File.ReadAllText(Directory.GetFiles(Path.Combine(folder, "log")).Single());
            // This message comes from the first run over the example folder.
            Assert.Contains("Bad.enai. The schema version 9.0 is not supported", log);
            // This message comes from the second run over the changed copy.
            Assert.Contains("Client.nai. Signature validation failed", log);
        }

        [Fact]
        public void RemoveTakesAwayRulesAndKeepsTheSummaryOnlyWhenAsked()
        {
            string summary = Path.Combine(folder, "summary");
            // "-i 3" adds a suffix to the summary name, giving MySet_1.0_3.csv; remove must pass
            // the same value to find it.
            Assert.Equal(1, Run("install", "-f", example, "-r", "-c", "-s", summary, "-n", "MySet", "-v", "1.0", "-i", "3"));
            Assert.Equal(1, new NetFwPolicy2().Rules.Count);

            // With -k the rules go but the summary file stays.
            Assert.Equal(0, Run("remove", "-s", summary, "-n", "MySet", "-v", "1.0", "-i", "3", "-k"));
            Assert.Equal(0, new NetFwPolicy2().Rules.Count);
            Assert.True(File.Exists(Path.Combine(summary, "MySet_1.0_3.csv")));
            // A second remove, with no rules left, still succeeds and now deletes the summary.
            Assert.Equal(0, Run("remove", "-s", summary, "-n", "MySet", "-v", "1.0", "-i", "3"));
            Assert.False(File.Exists(Path.Combine(summary, "MySet_1.0_3.csv")));
        }

        [Fact]
        public void MissingRequiredOptionFailsAndHelpSucceeds()
        {
            // No -n or -v: missing required options give 1, before any work is done.
            Assert.Equal(1, Program.Main(new[] { "install", "-f", folder }));
            // A blank summary path counts as missing.
            Assert.Equal(1, Program.Main(new[] { "remove", "-s", " ", "-n", "MySet", "-v", "1.0" }));
            // Help alone exits with 0.
            Assert.Equal(0, Program.Main(new[] { "--help" }));
        }
    }
}
