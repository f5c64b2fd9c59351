using System;
using System.IO;
using Microsoft.Extensions.DependencyInjection;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.ServiceCollectionProvider;
using Xunit;

namespace torneTec.Tests.DeploymentToolSet
{
    /// <summary>
    /// The deployment tool set as its console (058) wires it: IocProvider (054) builds IDts (025).
    /// Machine-wide folders and Robocopy are the settings DTS_PROGRAMDATA and DTS_ROBOCOPY.
    /// </summary>
    public class DeploymentToolSetTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "dts_" + Guid.NewGuid().ToString("N"));

        static DeploymentToolSetTests()
        {
            Environment.SetEnvironmentVariable("DTS_PROGRAMDATA", Path.Combine(Path.GetTempPath(), "dts_programdata"));
            Environment.SetEnvironmentVariable("DTS_ROBOCOPY", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Robocopy.exe"));
        }

        public void Dispose()
        {
            try { Directory.Delete(root, true); } catch (IOException) { }
        }

        private static IDts CreateDts() =>
            new ServiceCollection().ConfigureServices().BuildServiceProvider().GetRequiredService<IDts>();

        /// <summary>An installation source with one release DVD and a configuration that selects it.</summary>
        private string MakeSourceAndConfiguration(bool withEulaSources)
        {
            var setup = Directory.CreateDirectory(Path.Combine(root, "src", "DVD1", "Setup")).FullName;
            File.WriteAllText(Path.Combine(setup, "DVDInfo.xml"),
                "<DsReleaseDvdConfig xmlns=\"http://torneTec.SetupGen.MasterSetup.Entities\"><DvdId>RLS_DVD1</DvdId>" +
                "<DsSelection><DsProductSetDefinitions><DsProductSetDefinition><UniqueProductSetName>DemoSet</UniqueProductSetName>" +
                "<SortOrder>1</SortOrder><Eulas><string>Demo_EULA</string></Eulas></DsProductSetDefinition></DsProductSetDefinitions></DsSelection>" +
                "<DsEulaConfigurations><DsEulaConfiguration><UniqueEulaName>Demo_EULA</UniqueEulaName><EulaVersion>1.0</EulaVersion>" +
                "<SequenceNumber>1</SequenceNumber><LoadFileName>Demo_EULA.rtf</LoadFileName></DsEulaConfiguration></DsEulaConfigurations></DsReleaseDvdConfig>");
            File.WriteAllText(Path.Combine(setup, "Demo_EULA.rtf"), "{\\rtf1 demo}");
            File.WriteAllText(Path.Combine(setup, "torneTec_EULA.rtf"), "{\\rtf1 eula}");
            File.WriteAllText(Path.Combine(setup, "SetupCmd.exe"), "setup");

            string source(string file) => withEulaSources ? "  SourceInfo: " + Path.Combine(setup, file) + "\n" : string.Empty;
            var config = Path.Combine(root, "config.yaml");
            File.WriteAllText(config,
                "Version: '1.1'\nGlobalListOfEulas:\n" +
                "- Name: Demo_EULA\n  Version: '1.0'\n  Acceptance: true\n" + source("Demo_EULA.rtf") +
                "- Name: torneTec_EULA\n  Acceptance: true\n" + source("torneTec_EULA.rtf") +
                "InstallActions: []\nListOfMainSetups:\n" +
                "- Id: RLS_DVD1\n  RootPath: " + Path.Combine(root, "src") + "\n  FolderName: DVD1\n  TargetDirectory: " + Path.Combine(root, "target") + "\n" +
                "  ProductSets:\n  - Name: DemoSet\n    IsInstalled: true\nListOfPatches: []\nListOfLicenseServers: []\n");
            return config;
        }

        [Fact]
        public void CopyWritesTheInstallersOfTheConfigurationToTheFolder()
        {
            var config = MakeSourceAndConfiguration(withEulaSources: true);
            var destination = Path.Combine(root, "copy");

            var result = CreateDts().CopyInstallers(config, destination, Path.Combine(root, "logs"), false);

            Assert.Equal(ErrorCode.Success, result);
            Assert.True(File.Exists(Path.Combine(destination, "RLS_DVD1", "DVD1", "Setup", "DVDInfo.xml")));
            Assert.True(File.Exists(Path.Combine(destination, "config.yaml")));
        }

        [Fact]
        public void CopyRefusesAConfigurationWhoseEulasHaveNoSource()
        {
            var config = MakeSourceAndConfiguration(withEulaSources: false);
            var destination = Path.Combine(root, "copy");

            var result = CreateDts().CopyInstallers(config, destination, Path.Combine(root, "logs"), false);

            Assert.NotEqual(ErrorCode.Success, result);
            Assert.False(Directory.Exists(Path.Combine(destination, "RLS_DVD1")));
        }
    }
}
