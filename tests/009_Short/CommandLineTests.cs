/*
 * Checks the command-line parsing of the compare application and the hand-over of a second
 * launch's arguments to a running console host. Parse passes the arguments and the interactive
 * flag to Arguments, which reports refusal through its exit code; a null code means the arguments
 * were accepted. The constructor sets the process's current directory to the data folder, so the
 * bare file names resolve there. The last test starts an AppConsoleHost without a tray icon and
 * attaches a client. It then checks which arguments reach the host's callback and which exit code
 * returns to the client.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using spkl.CLI.IPC;
using Tests.AutosarCompare;
using torneTec.AutosarCompare.Components.CommandLine;
using torneTec.AutosarCompare.Components.CommandLine.ConsoleHost;
using torneTec.AutosarCompare.Core.Console;
using Xunit;

namespace Tests.CommandLine009
{
    /// <summary>
    /// Tests in one xUnit collection do not run in parallel, which matters because the constructor
    /// changes the process-wide current directory.
    /// </summary>
    [Collection("AUTOSAR model")]
    public class CommandLineTests
    {
        /// <summary>
        /// The data folder sits next to the test assembly.
        /// </summary>
        private static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AutosarCompareData");
        // Relative paths: on this machine an absolute path begins with "/", which the command line
        // reads as an option.
        private const string Left = "Left.arxml";
        private const string Right = "Right.arxml";
        private readonly TestAppEnvironment environment = TestAppEnvironment.Instance;

        public CommandLineTests()
        {
            // The assertions on LeftFile and RightFile expect Path.Combine(Data, name), which
            // holds only while this directory is current.
            Environment.CurrentDirectory = Data;
        }

        /// <summary>
        /// The exit codes seen in these tests are 2 for missing files, 202 for a bad side value and
        /// 702 for a rejected rules file.
        /// </summary>
        private static Arguments Parse(bool nonInteractive, out int? exitCode, params string[] args)
            => new Arguments(args, nonInteractive, out exitCode);

        [Fact]
        public void FilesAndEveryOptionAreParsed()
        {
            // A fresh folder per run keeps report and rule files from colliding with earlier runs.
            string dir = Path.Combine(Path.GetTempPath(), "h10_cmd_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string rules = Path.Combine(dir, "merge.xrs");
            File.WriteAllText(rules, "<RuleSet/>");

            var a = Parse(true, out int? exitCode, Left, Right, "/LeftFileReadOnly", "/RightFileReadOnly",
                "/DiffReport=" + Path.Combine(dir, "diff.html"), "/MergeReport=" + Path.Combine(dir, "merge.html"),
                "/DiffReportAfterMerge=" + Path.Combine(dir, "after.html"), "/SaveLeftFile", "/SaveRightFile", "/SaveSorted",
                "/Rules=" + rules, "/BinaryComparison", "/DebugMode", "/NoFileDeletedHint", "/NoFileChangedHint",
                "/NoConsoleHost", "/StartHidden");

            Assert.Null(exitCode);
            Assert.Equal(Path.Combine(Data, Left), a.LeftFile.FullName);
            Assert.Equal(Path.Combine(Data, Right), a.RightFile.FullName);
            Assert.True(a.ComparisonViewerSettings.LeftFileReadOnly && a.ComparisonViewerSettings.RightFileReadOnly);
            Assert.True(a.ComparisonViewerSettings.NoFileDeletedHint && a.ComparisonViewerSettings.NoFileChangedHint);
            Assert.Equal("diff.html", a.DiffReport.Name);
            Assert.Equal("merge.html", a.MergeReport.Name);
            // The merge report is the same FileInfo instance the rule-based merge settings hold,
            // not an equal copy.
            Assert.Same(a.MergeReport, a.RuleBasedMergeSettings.ReportFile);
            Assert.Equal("after.html", a.DiffReportAfterMerge.Name);
            Assert.True(a.SaveLeftFile && a.RuleBasedMergeSettings.SaveLeftFile);
            Assert.True(a.SaveRightFile && a.RuleBasedMergeSettings.SaveRightFile);
            Assert.True(a.SaveSorted && a.CheckBinaryComparison);
            Assert.True(a.MergeDebugMode && a.RuleBasedMergeSettings.DebugMode);
            Assert.Equal(rules, a.Rules.FullName);
            // /NoConsoleHost leaves ConsoleHost false even though every other option is given.
            Assert.False(a.ConsoleHost);
        }

        [Fact]
        public void ConsoleHostWinsOverEverythingElse()
        {
            // The left file does not exist, yet no exit code is set and LeftFile stays null, so
            // /ConsoleHost skips the file handling.
            var a = Parse(true, out int? exitCode, "missing.arxml", "/ConsoleHost");
            Assert.Null(exitCode);
            Assert.True(a.ConsoleHost);
            Assert.Null(a.LeftFile);
        }

        [Fact]
        public void BatchRunNeedsBothFiles()
        {
            // A non-interactive run with only one file is refused with code 2.
            Parse(true, out int? exitCode, Left);
            Assert.Equal(2, exitCode);

            // Interactive: one file is enough, but an option that needs both files is not.
            Parse(false, out exitCode, Left);
            Assert.Null(exitCode);
            Parse(false, out exitCode, Left, "/DiffReport=" + Path.Combine(Path.GetTempPath(), "r.html"));
            Assert.Equal(2, exitCode);
        }

        [Fact]
        public void InvalidRulesFileAndSideAreRejectedWithTheCodesMessage()
        {
            // A missing file or an invalid report path is reported with a file link parameter,
            // whose menu handler is WPF (not loadable under Mono): those codes are not run here.
            Parse(true, out int? exitCode, Left, Right, "/Rules=" + Left);
            // Left.arxml is given as the rules file and is refused with 702.
            Assert.Equal(702, exitCode);
            Parse(true, out exitCode, Left, Right, "/DefaultSelectedSide=Middle");
            // The refusal is also logged, with a message naming CommandLine and the rejected
            // value.
            Assert.Equal(202, exitCode);
            lock (environment.Log)
                Assert.Contains(environment.Log, m => m.Contains("CommandLine") && m.Contains("Middle"));
        }

        private sealed class NoTrayIcon : IConsoleHostTrayIcon
        {
            public void Shutdown() { }
        }

        /// <summary>The production abstraction, without the tray icon (no desktop here).</summary>
        private sealed class HeadlessAbstraction : IAppConsoleHostAbstraction
        {
            /// <summary>
            /// Every member except the tray icon is forwarded to this production instance.
            /// </summary>
            private readonly AppConsoleHostAbstraction real = new AppConsoleHostAbstraction();
            public spkl.CLI.IPC.Startup.IAutoTransportSingletonApp CreateAutoTransportSingletonApp(spkl.CLI.IPC.Startup.IStartupBehavior startupBehavior) => real.CreateAutoTransportSingletonApp(startupBehavior);
            public IClientConnectionHandler CreateClientConnectionHandler(torneTec.AutosarCompare.Components.CommandLine.CommandLine.HandleArgumentsCallback handleArgumentsCallback, AppConsoleHost.ShutdownCallback shutdownCallback) => real.CreateClientConnectionHandler(handleArgumentsCallback, shutdownCallback);
            public IHost StartHost(ITransport transport, IClientConnectionHandler handler) => real.StartHost(transport, handler);
            public IConsoleHostTrayIcon CreateConsoleHostTrayIcon(IHost host, AppConsoleHost.ShutdownCallback shutdownCallback) => new NoTrayIcon();
        }

        [Fact]
        public void ConsoleHostHandsASecondCallsArgumentsToTheRunningInstance()
        {
            string[] received = null;
            bool? receivedNonInteractive = null;
            // The callback records what it receives and exits with the argument count, so the
            // client's exit code shows how many arguments arrived.
            var host = new AppConsoleHost(new HeadlessAbstraction(), code => { }, (args, nonInteractive, exit) =>
            {
                received = args;
                receivedNonInteractive = nonInteractive;
                exit(args.Length);
            });
            // The host must be running before the client attaches.
            host.Start();

            var output = new StringWriter();
            // The first element is the executable name; it does not reach the host.
            int exitCode = Client.Attach(new ConsoleStartupBehavior(), new[] { "torneTecAutosarCompare.exe", Left, Right, "/DiffReport=r.html" }, output, new StringWriter());

            // The three remaining arguments arrive with /StartHidden appended, which gives 4 as
            // the argument count and so the exit code.
            Assert.Equal(new[] { Left, Right, "/DiffReport=r.html", "/StartHidden" }, received);
            Assert.True(receivedNonInteractive);
            Assert.Equal(4, exitCode);
            // The launch message of the host (product name and release) reaches the client's console.
            Assert.Contains("torneTecAutosarCompare", output.ToString());
            Assert.Contains("Test", output.ToString());
        }
    }
}
