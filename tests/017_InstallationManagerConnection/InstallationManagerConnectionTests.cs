using System;
using System.IO;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using Xunit;
using ImConnection = torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Program;

namespace torneTec.Tests.InstallationManagerConnection
{
    /// <summary>
    /// The verbs of the installation manager connection (017) through its own Main, against the
    /// installation manager API (043) of this machine, which has no installations.
    /// </summary>
    public class InstallationManagerConnectionTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "imc_" + Guid.NewGuid().ToString("N"));

        public InstallationManagerConnectionTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        private static int Run(params string[] args) => (int)typeof(ImConnection).Assembly.EntryPoint.Invoke(null, new object[] { args });

        [Fact]
        public void ListAndExportWriteTheInstallationsToTheOutputFile()
        {
            var list = Path.Combine(folder, "installations.yaml");
            var export = Path.Combine(folder, "export.xml");

            Assert.Equal(0, Run("list", "-t", "Installations", "-o", list));
            Assert.Equal("[]", File.ReadAllText(list).Trim());

            Assert.Equal(0, Run("export", "-o", export));
            Assert.Contains("<InstallationsConfiguration", File.ReadAllText(export));
        }

        [Fact]
        public void MatlabAddOfAnUnknownInstallationReturnsItsErrorCode()
        {
            var config = Path.Combine(folder, "integration.yaml");
            File.WriteAllText(config, "Installation: NotInstalled\nMatlabName: MATLAB_R2024a\nMatlabRelease: R2024a\nMatlabVersion: 24.1\nIsPreferred: true\n");

            Assert.Equal((int)ErrorCode.InvalidInput, Run("matlab", "-c", config, "-t", "Add"));
        }

        [Fact]
        public void AnUnknownVerbIsAnError()
        {
            Assert.Equal(1, Run("unknown"));
        }
    }
}
