/*
 * Runs the installation manager connection program in this process by calling its assembly entry
 * point, so each test sees the int that Main returns as the exit code. The static constructor sets
 * a process-wide data directory once, before the first test object is built. Tests that need
 * installation sets write InstallationSetServer.InstallationSetsFile and call CreateInstance(true)
 * so the server reads that file. Dispose deletes the file and calls CreateInstance(true) again.
 * Because the tests share the session manager data folder collection, xUnit does not run them in
 * parallel with other classes in that collection.
 */
using System;
using System.IO;
using torneTec.SessionManager;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using Xunit;
using ImConnection = torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Program;

namespace torneTec.Tests.InstallationManagerConnection
{
    /// <summary>
    /// The verbs of the installation manager connection (017) through its own Main, against the
    /// installation manager API (043) of this machine, with the installation sets of the session
    /// manager's data folder.
    /// </summary>
    [Collection("torneTec.SessionManager data folder")]
    public class InstallationManagerConnectionTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "imc_" + Guid.NewGuid().ToString("N"));

        static InstallationManagerConnectionTests()
        {
            // The variable is set only when it is empty, so a directory chosen by the environment
            // or by a class that ran earlier is kept. It is process-wide, so it stays in force for
            // every later test in the run.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY")))
            {
                Environment.SetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY", Path.Combine(Path.GetTempPath(), "imc_" + Guid.NewGuid().ToString("N")));
            }
        }

        public InstallationManagerConnectionTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // An IOException here is swallowed, so a file the program still holds does not fail
            // the test. File.Delete on the next line does nothing when the sets file is already
            // absent.
            try { Directory.Delete(folder, true); } catch (IOException) { }
            File.Delete(InstallationSetServer.InstallationSetsFile);
            // This repeats the setup step once the sets file is gone, so the server is created
            // again without this test's set.
            InstallationSetServer.CreateInstance(true);
        }

        /// <summary>
        /// Main is invoked by reflection with args as its single string[] argument, and the object
        /// it returns is cast to int. An exception thrown inside Main reaches the test wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static int Run(params string[] args) => (int)typeof(ImConnection).Assembly.EntryPoint.Invoke(null, new object[] { args });

        [Fact]
        public void ListAndExportWriteTheInstallationsWithTheirExtensionsToTheOutputFile()
        {
            var list = Path.Combine(folder, "installations.yaml");
            var export = Path.Combine(folder, "export.xml");
            // The extension is an entry of the set's InstallationSet/Info/InstallationSetInstance.xml.
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstallationSets", "Plain");
            // File.WriteAllText does not create missing directories, so the folder of the sets
            // file is created first.
            Directory.CreateDirectory(Path.GetDirectoryName(InstallationSetServer.InstallationSetsFile));
            // The file describes a single set whose RootDirectory is the Plain set in the test
            // output folder.
            File.WriteAllText(InstallationSetServer.InstallationSetsFile, $"<InstallationSets><InstallationSet RootDirectory=\"{root}\" /></InstallationSets>");
            InstallationSetServer.CreateInstance(true);

            Assert.Equal(0, Run("list", "-t", "Installations", "-o", list));
            // The expected text is YAML with \n line ends and fixed indents, so any change in
            // layout or newline style breaks this match.
            Assert.Contains("- UniqueName: torneTecAutosarCompare\n    ProductExtensions:\n    - Version: 1.0.1.7", File.ReadAllText(list));

            // Export writes XML, unlike list, and only its root element is checked.
            Assert.Equal(0, Run("export", "-o", export));
            Assert.Contains("<InstallationsConfiguration", File.ReadAllText(export));
        }

        [Fact]
        public void MatlabAddOfAnUnknownInstallationReturnsItsErrorCode()
        {
            var config = Path.Combine(folder, "integration.yaml");
            // The Installation value names nothing that the loaded sets contain.
            File.WriteAllText(config, "Installation: NotInstalled\nMatlabName: MATLAB_R2024a\nMatlabRelease: R2024a\nMatlabVersion: 24.1\nIsPreferred: true\n");

            // A matlab Add for an unknown installation makes Main return the InvalidInput member
            // of ErrorCode as an int.
            Assert.Equal((int)ErrorCode.InvalidInput, Run("matlab", "-c", config, "-t", "Add"));
        }

        [Fact]
        public void AnUnknownVerbIsAnError()
        {
            // An unrecognised verb yields exit code 1, not an ErrorCode value.
            Assert.Equal(1, Run("unknown"));
        }
    }
}
