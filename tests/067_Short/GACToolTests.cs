using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace Tests.Part067
{
    /// <summary>
    /// 067: GACTool.exe checks the .NET 3.5 key (Mono's registry, pointed at a folder of the test by
    /// MONO_REGISTRY_PATH) and its arguments before it calls System.EnterpriseServices.Internal.Publish.
    /// Mono does not implement Publish (its constructor throws NotImplementedException), so a
    /// run that passes every check ends there.
    /// </summary>
    public class GACToolTests : IDisposable
    {
        private readonly string registry = Path.Combine(Path.GetTempPath(), "h1gac-" + Guid.NewGuid().ToString("N"));
        private readonly string assembly = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GACTool.exe");

        public void Dispose()
        {
            if (Directory.Exists(registry))
            {
                Directory.Delete(registry, true);
            }
        }

        private void SetNet35Key()
        {
            string key = Path.Combine(registry, "LocalMachine", "software", "microsoft", "net framework setup", "ndp", "v3.5");
            Directory.CreateDirectory(key);
            new XElement("values", new XElement("value", new XAttribute("name", "Install"), new XAttribute("type", "int"), 1))
                .Save(Path.Combine(key, "values.xml"));
        }

        private int Run(string arguments, out string output)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + assembly + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
            using (Process process = Process.Start(start))
            {
                output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        [Fact]
        public void InstallPassesTheChecksAndReachesPublish()
        {
            SetNet35Key();
            Assert.NotEqual(0, Run("/i \"" + assembly + "\"", out string output));
            Assert.DoesNotContain("Error:", output);
            Assert.DoesNotContain(".Net 3.5 not active.", output);
            Assert.Contains("NotImplementedException", output);
        }

        [Fact]
        public void ChecksStopTheToolWithTheirExitCodes()
        {
            Assert.Equal(0, Run("/i \"" + assembly + "\"", out string noNet35));
            Assert.Contains(".Net 3.5 not active.", noNet35);

            SetNet35Key();
            Assert.Equal(2, Run("/i", out _));
            Assert.Equal(3, Run("/x \"" + assembly + "\"", out _));
            Assert.Equal(4, Run("/r \"" + assembly + ".missing\"", out string missing));
            Assert.Contains("File not found", missing);
            Assert.Equal(0, Run("/h", out _));
        }
    }
}
