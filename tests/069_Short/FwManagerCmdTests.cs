using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests.FwManagerCmd
{
    /// <summary>
    /// Runs the firmware manager console (069) as the README starts it. The console first loads the
    /// session manager from the installation folder, so the test installs the SessionManager.dll
    /// of the build there for its run and removes it again.
    /// </summary>
    [Collection("torneTec installation folder")]
    public class FwManagerCmdTests : IDisposable
    {
        private const string BinFolder = "/opt/tornetec/common/installationmanager/bin/";
        private readonly string installed = Path.Combine(BinFolder, "SessionManager.dll");
        private readonly string log = Path.Combine(Path.GetTempPath(), "h9_069_" + Guid.NewGuid().ToString("N") + ".log");

        public FwManagerCmdTests()
        {
            Directory.CreateDirectory(BinFolder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SessionManager.dll"), installed, true);
        }

        public void Dispose()
        {
            File.Delete(installed);
            File.Delete(log);
        }

        private (int ExitCode, string Out) Run(params string[] args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FwManagerCmd.exe");
            var info = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            info.EnvironmentVariables["TORNETEC_MESSAGE_LOG"] = log;
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000));
                return (process.ExitCode, output);
            }
        }

        [Fact]
        public void VersionPrintsTheBannerAndExitsWithZero()
        {
            var run = Run("-version");

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("FwManagerCmd Ver.", run.Out);
        }

        [Fact]
        public void WrongOptionIsReportedLoggedAndExitsWithOne()
        {
            var run = Run("-view", "-bogus");

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("-bogus", run.Out);
            Assert.Contains("'fwmanagercmd /?'", run.Out);
            // The command line and the invalid argument reach the message log (module 6/1839).
            string logged = File.ReadAllText(log);
            Assert.Contains("FwManagerCmd (6/1839/", logged);
            Assert.Contains("-view -bogus", logged);
        }
    }
}
