/*
 * Runs GACTool.exe under mono as a child process, with MONO_REGISTRY_PATH aimed at a temporary
 * folder that belongs to this test instance and starts without the .NET 3.5 key. SetNet35Key
 * writes that key as a values.xml file. Tests call it before any step that must pass the framework
 * check, and the checks test runs once without it to see the refusal. Assertions compare the
 * tool's exit codes and its combined output, and the install test confirms each change with
 * gacutil -l. Dispose removes the registry folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace Tests.Part067
{
    /// <summary>
    /// 067: GACTool.exe checks the .NET 3.5 key (Mono's registry, pointed at a folder of the test by
    /// MONO_REGISTRY_PATH) and its arguments before it calls Publish (the stand-in
    /// stubs/EnterpriseServices, which runs Mono's gacutil on the host's GAC; needs root, as CI has).
    /// </summary>
    public class GACToolTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance per test, so the Guid gives each test its own
        /// registry folder.
        /// </summary>
        private readonly string registry = Path.Combine(Path.GetTempPath(), "h1gac-" + Guid.NewGuid().ToString("N"));
        private readonly string assembly = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GACTool.exe");

        public void Dispose()
        {
            // The folder exists only after SetNet35Key has run, so tests that never call it leave
            // nothing behind.
            if (Directory.Exists(registry))
            {
                Directory.Delete(registry, true);
            }
        }

        private void SetNet35Key()
        {
            // Each key level becomes a folder, with its values in values.xml, in the layout Mono's
            // file-based registry reads.
            string key = Path.Combine(registry, "LocalMachine", "software", "microsoft", "net framework setup", "ndp", "v3.5");
            Directory.CreateDirectory(key);
            new XElement("values", new XElement("value", new XAttribute("name", "Install"), new XAttribute("type", "int"), 1))
                .Save(Path.Combine(key, "values.xml"));
        }

        /// <summary>
        /// Only the assembly path is quoted, so a path with spaces stays one argument; the caller's
        /// switches are appended as given.
        /// </summary>
        private int Run(string arguments, out string output) => Run("mono", "\"" + assembly + "\" " + arguments, out output);

        private int Run(string program, string arguments, out string output)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // Set on the child's environment only, so the test process itself is not pointed at
            // the test registry.
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
            using (Process process = Process.Start(start))
            {
                // Stdout and stderr are joined, so a message is found whichever stream the tool
                // wrote it to.
                output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        [Fact]
        public void InstallAndRemoveChangeWhatGacutilLists()
        {
            SetNet35Key();
            string strongNamed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CommandLine.dll");
            const string name = "CommandLine, Version=2.9.1.0, Culture=neutral, PublicKeyToken=5a870481e358d379";

            Assert.Equal(0, Run("/i \"" + strongNamed + "\"", out _));
            // gacutil's exit code is ignored; only its listing is checked.
            Run("gacutil", "-l CommandLine", out string installed);
            Assert.Contains(name, installed);

            Assert.Equal(0, Run("/r \"" + strongNamed + "\"", out _));
            Run("gacutil", "-l CommandLine", out string removed);
            Assert.DoesNotContain(name, removed);
        }

        [Fact]
        public void ChecksStopTheToolWithTheirExitCodes()
        {
            // Without the key the tool prints its message and still exits with 0.
            Assert.Equal(0, Run("/i \"" + assembly + "\"", out string noNet35));
            Assert.Contains(".Net 3.5 not active.", noNet35);

            SetNet35Key();
            // Expected codes per case: 2 for /i with no path, 3 for the unknown switch /x, 4 for a
            // missing file, 0 for /h. GACTool.exe itself is the unsigned assembly that gives 5 on
            // install and 8 on removal.
            Assert.Equal(2, Run("/i", out _));
            Assert.Equal(3, Run("/x \"" + assembly + "\"", out _));
            Assert.Equal(4, Run("/r \"" + assembly + ".missing\"", out string missing));
            Assert.Contains("File not found", missing);
            Assert.Equal(0, Run("/h", out _));
            Assert.Equal(5, Run("/i \"" + assembly + "\"", out string unsigned));
            Assert.Contains("without a strong name", unsigned);
            Assert.Equal(8, Run("/r \"" + assembly + "\"", out _));
        }
    }
}
