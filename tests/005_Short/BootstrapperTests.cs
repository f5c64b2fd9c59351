/*
 * Starts the bootstrapper as a separate mono process for each run and checks what it leaves
 * behind: the installed-products list, the recorded installer calls, the log and the files in the
 * target folder. The constructor copies the example package folder into a per-instance temporary
 * root and rewrites both configuration files to install there. Run points the registry, the common
 * files, the products list and the temporary folder at the same root through environment
 * variables. Most tests call Install first and then run a second command against it, while the
 * last three call library methods in-process. Dispose removes the root.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace torneTec.Tests.Bootstrapper
{
    /// <summary>
    /// Runs the bootstrapper (Bootstrapper.exe, a Windows Forms program: under xvfb-run when there is no
    /// DISPLAY) on the example setup in examples/Bootstrapper. The installer service, the registry and
    /// the machine-wide folders are settings that point into a temporary folder.
    /// </summary>
    public class BootstrapperTests : IDisposable
    {
        private const string MainProductCode = "{6A1F2C30-8B4D-4E5F-9A10-0B1C2D3E4F50}";
        private const string ProductCode = "{6A1F2C30-8B4D-4E5F-9A10-0B1C2D3E4F10}";
        private const string AddOnProductCode = "{6A1F2C30-8B4D-4E5F-9A10-0B1C2D3E4F70}";
        /// <summary>
        /// xUnit creates a new instance for each test method, so each test gets its own root under
        /// a fresh GUID.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "bs005-" + Guid.NewGuid().ToString("N"));
        private readonly string exeDir;
        private readonly string dvd;
        private readonly string configuration;
        private readonly string configurationAddOn;

        public BootstrapperTests()
        {
            // CodeBase is a file URI, so Uri.LocalPath turns it into a plain path; Run expects
            // Bootstrapper.exe in this same folder.
            exeDir = Path.GetDirectoryName(new Uri(typeof(torneTec.SetupGen.Bootstrapper.DataStores.PropertyStore).Assembly.CodeBase).LocalPath);
            string example = exeDir;
            // Walks up one parent at a time. At the file-system root GetDirectoryName returns null
            // and Path.Combine throws, so a missing example ends the constructor with an exception
            // instead of a loop.
            while (!Directory.Exists(Path.Combine(example, "examples", "Bootstrapper")))
                example = Path.GetDirectoryName(example);
            example = Path.Combine(example, "examples", "Bootstrapper");
            Directory.CreateDirectory(Path.Combine(root, "dvd"));
            foreach (string file in Directory.GetFiles(Path.Combine(example, "dvd")))
                File.Copy(file, Path.Combine(root, "dvd", Path.GetFileName(file)));
            // The installation folder of the example configurations is moved into this test's folder.
            foreach (string name in new[] { "configuration.xml", "configuration-addon.xml" })
                File.WriteAllText(Path.Combine(root, name),
                    File.ReadAllText(Path.Combine(example, name)).Replace("/tmp/h16run/target", Path.Combine(root, "target")));
            // Paths that start with '/' count as legacy switches for the bootstrapper, and it changes
            // to its own folder: the paths are given relative to that folder.
            dvd = Relative(Path.Combine(root, "dvd"));
            // For example, with exeDir /a/bin this gives ../../tmp/bs005-.../configuration.xml,
            // which starts with ".." instead of '/'.
            configuration = Relative(Path.Combine(root, "configuration.xml"));
            configurationAddOn = Relative(Path.Combine(root, "configuration-addon.xml"));
        }

        public void Dispose()
        {
            // Only IOException is swallowed, so a failed delete leaves the root behind without
            // failing the test; other exceptions still propagate.
            try { Directory.Delete(root, true); } catch (IOException) { }
        }

        private string Products
        {
            // The bootstrapper gets this path through WINDOWSINSTALLER_PRODUCTS; the tests read
            // the file as one line per installed product, each line beginning with its product
            // code and '|'.
            get { return Path.Combine(root, "msi", "products.txt"); }
        }

        private string Relative(string path)
        {
            // The trailing slash makes MakeRelativeUri treat exeDir as a folder; without it the
            // last segment counts as a file name and the result is one level off.
            // UnescapeDataString turns escapes such as %20 back into characters.
            Uri from = new Uri(exeDir.TrimEnd('/') + "/");
            return Uri.UnescapeDataString(from.MakeRelativeUri(new Uri(path)).ToString());
        }

        private int Run(string arguments)
        {
            // With no DISPLAY set, xvfb-run -a starts a virtual X server on a free display number
            // for the Windows Forms program.
            bool display = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"));
            string exe = Path.Combine(exeDir, "Bootstrapper.exe");
            var start = new ProcessStartInfo(display ? "mono" : "xvfb-run", (display ? "" : "-a mono ") + "\"" + exe + "\" " + arguments)
            {
                UseShellExecute = false,
                WorkingDirectory = exeDir,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // MONO_IOMAP=all lets Mono resolve Windows-style paths case-insensitively and with
            // backslashes.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Mono's registry emulation keeps its keys under this folder, so registry writes stay
            // inside the root.
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(root, "registry");
            start.EnvironmentVariables["CommonProgramFiles"] = Path.Combine(root, "common");
            start.EnvironmentVariables["WINDOWSINSTALLER_PRODUCTS"] = Products;
            // TMPDIR decides where the log read by Log is written; the folder is created before
            // the start so it exists when the process writes there.
            start.EnvironmentVariables["TMPDIR"] = Path.Combine(root, "tmp");
            Directory.CreateDirectory(Path.Combine(root, "tmp"));
            using (Process process = Process.Start(start))
            {
                // Standard error is drained asynchronously while standard output is read to the
                // end; reading the two one after the other could block if the child fills the
                // error pipe.
                process.StandardError.ReadToEndAsync();
                process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(180000), "The bootstrapper did not end.");
                // On Unix only the low 8 bits of an exit status survive, so an exit value of -1
                // reads here as 255.
                return process.ExitCode;
            }
        }

        private string Log
        {
            get { return File.ReadAllText(Path.Combine(root, "tmp", "torneTecInstaller", "torneTecInstaller.log")); }
        }

        private string[] Calls
        {
            get { return File.ReadAllLines(Path.Combine(root, "msi", "calls.txt")); }
        }

        private string TargetFile(string name)
        {
            return Path.Combine(root, "target", "ExampleProduct", name);
        }

        /// <summary>Installs with configuration.xml: the first of the two features only.</summary>
        private void Install()
        {
            // --test is required, because without it the bootstrapper refuses a direct start, as a
            // later test shows.
            Assert.Equal(0, Run("--install --load " + configuration + " --nogui --test --msisearchpath " + dvd));
        }

        [Fact]
        public void InstallWritesTheSelectedProductAndUninstallRemovesIt()
        {
            Install();
            // Single throws unless the list has exactly one line, so only the product of the
            // selected feature may be installed.
            Assert.StartsWith(ProductCode + "|", File.ReadAllLines(Products).Single());
            Assert.True(File.Exists(TargetFile("ExampleProduct.txt")));
            Assert.False(File.Exists(TargetFile("ExampleAddOn.txt")));
            // The bootstrapper keeps its data under the main product code, which the later
            // uninstall, modify and repair runs pass on their command lines.
            Assert.True(File.Exists(Path.Combine(root, "common", "torneTec", "Setup", MainProductCode, "Bootstrapper", "Bootstrapper.data")));

            Assert.Equal(0, Run("--uninstall " + MainProductCode + " --force --nogui --test --msisearchpath " + dvd));
            Assert.Empty(File.ReadAllLines(Products));
            // The arguments after the product code are matched exactly; this check differs from
            // the repair check only in those numbers.
            Assert.Contains(Calls, c => c.StartsWith("MsiConfigureProductEx " + ProductCode + " 0 2 "));
            Assert.False(File.Exists(TargetFile("ExampleProduct.txt")));
        }

        [Fact]
        public void ModifyAddsTheOtherFeature()
        {
            Install();
            Assert.Equal(0, Run("--modify " + MainProductCode + " --load " + configurationAddOn + " --nogui --test --msisearchpath " + dvd));
            // Last throws if no transaction was begun; the name of the last transaction shows that
            // the run took the maintenance path.
            Assert.Equal("MsiBeginTransaction torneTec Setup Maintenance", Calls.Last(c => c.StartsWith("MsiBeginTransaction")));
            // The whole text is searched instead of using Single, because the first product is
            // still listed.
            Assert.Contains(AddOnProductCode + "|", File.ReadAllText(Products));
            Assert.True(File.Exists(TargetFile("ExampleAddOn.txt")));
        }

        [Fact]
        public void RepairRestoresADeletedFile()
        {
            Install();
            File.Delete(TargetFile("ExampleProduct.txt"));
            Assert.Equal(0, Run("--repair " + MainProductCode + " --nogui --test --msisearchpath " + dvd));
            Assert.Contains(Calls, c => c.StartsWith("MsiConfigureProductEx " + ProductCode + " 0 5 "));
            Assert.True(File.Exists(TargetFile("ExampleProduct.txt")));
        }

        [Fact]
        public void UnknownSwitchEndsWithMinusOne()
        {
            Assert.Equal(255, Run("--bogus"));
            Assert.Contains("Commandline error. Unknown parameter: --bogus", Log);
        }

        [Fact]
        public void DirectStartWithoutTestSwitchIsRefused()
        {
            Assert.Equal(255, Run("--install --load " + configuration + " --nogui --msisearchpath " + dvd));
            Assert.Contains("Direct calls of BootStrapper are not allowed. Use torneTec Setup", Log);
            Assert.False(File.Exists(Products));
        }

        [Fact]
        public void InstallMSIFilePassesTheTargetFolderAndTheBootstrapperArguments()
        {
            // A package of its own (outside the searched folder) that the internal action installs
            // before the main product.
            string extra = Path.Combine(root, "extra", "Extra.msi");
            Directory.CreateDirectory(Path.GetDirectoryName(extra));
            File.WriteAllText(extra, "<Msi><Table Name=\"Property\"><Row><Field Name=\"Property\">ProductCode</Field>" +
                "<Field Name=\"Value\">{6A1F2C30-8B4D-4E5F-9A10-0B1C2D3E4F99}</Field></Row></Table></Msi>");
            string target = Relative(Path.Combine(root, "target"));
            // This edits the copy in the root's dvd folder. Replace needs the exact text of a
            // table end, a newline, two spaces and the CT_BS_Data table start; if the file
            // differs, nothing is inserted and the final assertion fails.
            string msi = Path.Combine(root, "dvd", "ExampleProduct.msi");
            File.WriteAllText(msi, File.ReadAllText(msi).Replace("</Table>\n  <Table Name=\"CT_BS_Data\">",
                "<Row><Field Name=\"Name\">InstallExtra</Field><Field Name=\"QueryValue\"></Field><Field Name=\"UIAction\">0</Field>" +
                "<Field Name=\"Executable\">InstallMSIFile</Field><Field Name=\"TrueActionArguments\">-file|" + Relative(extra) +
                "|-targetdir|" + target + "|-bscmd|quiet</Field><Field Name=\"FalseActionArguments\"></Field><Field Name=\"UIErrorMessage\"></Field>" +
                "<Field Name=\"Vital\">1</Field><Field Name=\"ExecutePostMsiInstall\">0</Field><Field Name=\"Sequence\">20</Field>" +
                "<Field Name=\"Internal\">1</Field></Row></Table>\n  <Table Name=\"CT_BS_Data\">"));

            Install();
            // The recorded call carries the file path, the target folder and the value of -bscmd,
            // in that order, each as written in the row.
            Assert.Contains("MsiInstallProduct " + Relative(extra) + " " + target + " quiet", Calls);
        }

        [Fact]
        public void DeleteProductConfigThatCannotDeleteTheFolderFails()
        {
            // A folder of /proc cannot be deleted, as a folder holding a locked file on Windows.
            torneTec.SetupGen.Bootstrapper.DataStores.PropertyStore.GlobalProperties.AddProperty("DSINITIALCONFIG", "/proc/self");
            // The error level is static for the whole process, so it is reset first and the
            // assertions see only the effect of this call.
            torneTec.SetupGen.Bootstrapper.ErrorStates.ErrorState.InternalBSActionStoreErrorLevel_5 = 0;

            // "attr" combined with DSINITIALCONFIG gives /proc/self/attr, the folder that the next
            // assertion still finds.
            torneTec.SetupGen.Bootstrapper.DataStores.InternalBsActionStore.ExecuteFunction("DeleteProductConfig", "attr", out string result);

            Assert.True(Directory.Exists("/proc/self/attr"));
            Assert.NotEmpty(result);
            Assert.Equal(-10000, torneTec.SetupGen.Bootstrapper.ErrorStates.ErrorState.InternalBSActionStoreErrorLevel_5);
        }

        [Fact]
        public void AnErrorLineOfAHelperStaysReportedAfterLaterCommandLines()
        {
            string commands, shortError, longError;
            // The output has two lines: an Error line with a short and a long text, then a
            // SetProperty line. The call returns false, and the later line leaves the parsed error
            // texts in place.
            Assert.False(torneTec.SetupGen.Bootstrapper.DataStores.ActionIO.InterpretCommandOutput(
                "Error \"Disk\" (\"Not enough space\")" + Environment.NewLine + "SetProperty BS005_HELPER_DONE=\"1\"",
                out commands, out shortError, out longError));
            Assert.Equal("Disk", shortError);
            Assert.Equal("Not enough space", longError);
        }
    }
}
