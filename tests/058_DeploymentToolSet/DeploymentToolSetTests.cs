/*
 * Drives each job of the deployment tool set (create, install, update, repair, remove, copy and
 * validate) through IDts resolved from the service collection, in a temp folder named after the
 * process ID. The static constructor points the tool's folder, copy, installer and
 * installed-product settings into that folder or at programs beside the tests, and puts the test
 * binaries first on PATH. It also builds a DVD with one product set, whose setup, like the patch
 * and the installed master setup, is a shell script that appends its name and arguments to a calls
 * file. Each test sets the installed state it needs and resolves a fresh IDts, which clears the
 * calls file. It then checks the error code and the recorded calls or written files.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Extensions.DependencyInjection;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.ServiceCollectionProvider;
using Xunit;

namespace torneTec.Tests.DeploymentToolSet
{
    /// <summary>
    /// The jobs of the deployment tool set console (058) through IDts (025) as IocProvider (054) wires
    /// it. Machine-wide folders, Robocopy and msiexec are settings (environment variables) that point
    /// into a test folder and to the stand-ins; the installation manager connection (017) is started
    /// from PATH. Setups and patches of the test DVD are shell scripts that record their arguments.
    /// </summary>
    public class DeploymentToolSetTests
    {
        /// <summary>
        /// Product code that RemoveInstallations must take out of the installed-products list.
        /// </summary>
        private const string ImGuid = "{D71E17C0-D641-4A0F-9AA3-2DFD600CB15D}";
        /// <summary>
        /// Named after the process ID, so two test runs at once use different folders.
        /// </summary>
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "dts_tests_" + Process.GetCurrentProcess().Id);
        private static readonly string Source = Path.Combine(Root, "src");
        private static readonly string Dvd = Path.Combine(Source, "DVD1");
        /// <summary>
        /// The installed DVD's folder, under the common program files setting and named after the
        /// DvdId RLS_DVD1; SetInstalled fills or removes it.
        /// </summary>
        private static readonly string Installed = Path.Combine(Root, "commonprogramfiles", "torneTec", "Setup", "RLS_DVD1");
        /// <summary>
        /// List of installed product codes given to the tool through WINDOWSINSTALLER_PRODUCTS.
        /// </summary>
        private static readonly string Products = Path.Combine(Root, "msi", "products.txt");
        /// <summary>
        /// Every script appends one line here per call.
        /// </summary>
        private static readonly string Calls = Path.Combine(Root, "calls.txt");
        private static readonly string Logs = Path.Combine(Root, "logs");

        static DeploymentToolSetTests()
        {
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            Environment.SetEnvironmentVariable("DTS_PROGRAMDATA", Path.Combine(Root, "programdata"));
            Environment.SetEnvironmentVariable("DTS_COMMONPROGRAMFILES", Path.Combine(Root, "commonprogramfiles"));
            Environment.SetEnvironmentVariable("DTS_ROBOCOPY", Path.Combine(bin, "Robocopy.exe"));
            Environment.SetEnvironmentVariable("DTS_MSIEXEC", Path.Combine(bin, "msiexec.exe"));
            Environment.SetEnvironmentVariable("WINDOWSINSTALLER_PRODUCTS", Products);
            // The test binaries come first on PATH, so the installation manager connection program
            // is started from here.
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            // Made executable so it can be started from PATH.
            Chmod(Path.Combine(bin, "torneTec.InstallationManagerConnection.exe"));

            Directory.CreateDirectory(Dvd);
            // DvdId RLS_DVD1, one product set DemoSet with one feature, and the EULA Demo_EULA it
            // requires; the create test expects the ID and EULA name back.
            File.WriteAllText(Path.Combine(Dvd, "DVDInfo.xml"),
                "<DsReleaseDvdConfig xmlns=\"http://torneTec.SetupGen.MasterSetup.Entities\"><DvdId>RLS_DVD1</DvdId>" +
                "<DsSelection><DsProductSetDefinitions><DsProductSetDefinition><UniqueProductSetName>DemoSet</UniqueProductSetName>" +
                "<SortOrder>1</SortOrder><DsProductFeatures><DsProductFeature><MainProductCode>{11111111-2222-3333-4444-555555555555}</MainProductCode>" +
                "<FeaturePath>Demo</FeaturePath><DiskCostTargetMb>1</DiskCostTargetMb><DiskCostSystemMb>1</DiskCostSystemMb></DsProductFeature></DsProductFeatures>" +
                "<Eulas><string>Demo_EULA</string></Eulas></DsProductSetDefinition></DsProductSetDefinitions></DsSelection>" +
                "<DsEulaConfigurations><DsEulaConfiguration><UniqueEulaName>Demo_EULA</UniqueEulaName><EulaVersion>1.0</EulaVersion>" +
                "<SequenceNumber>1</SequenceNumber><LoadFileName>Demo_EULA.rtf</LoadFileName></DsEulaConfiguration></DsEulaConfigurations></DsReleaseDvdConfig>");
            File.WriteAllText(Path.Combine(Dvd, "Demo_EULA.rtf"), "{\\rtf1 demo}");
            // The second EULA file, which the configurations below list beside Demo_EULA.
            File.WriteAllText(Path.Combine(Dvd, "torneTec_EULA.rtf"), "{\\rtf1 eula}");
            Script(Path.Combine(Dvd, "Setup.exe"), "Setup.exe");
            Directory.CreateDirectory(Path.Combine(Root, "patches"));
            Script(Path.Combine(Root, "patches", "DS_Demo_Patch_1.exe"), "DS_Demo_Patch_1.exe");
        }

        /// <summary>
        /// Waits for chmod so the file is executable before any test runs it.
        /// </summary>
        private static void Chmod(string file) => Process.Start("chmod", "+x \"" + file + "\"").WaitForExit();

        private static void Script(string path, string name)
        {
            // $* is every argument joined by spaces, so a call of Setup.exe with --install --load
            // adds the line "Setup.exe --install --load ..." to the calls file; the script always
            // exits 0.
            File.WriteAllText(path, "#!/bin/sh\necho \"" + name + " $*\" >> \"" + Calls + "\"\nexit 0\n");
            Chmod(path);
        }

        private static IDts CreateDts()
        {
            // Clears the previous test's calls so RecordedCalls shows only this test's;
            // File.Delete does nothing when the file is missing.
            File.Delete(Calls);
            // A new provider per test, so no service state carries over between tests.
            return new ServiceCollection().ConfigureServices().BuildServiceProvider().GetRequiredService<IDts>();
        }

        /// <summary>
        /// Empty when no script has run since the calls file was cleared.
        /// </summary>
        private static string RecordedCalls() => File.Exists(Calls) ? File.ReadAllText(Calls) : string.Empty;

        /// <summary>The release DVD as installed: its session data and its master setup.</summary>
        private static void SetInstalled(bool installed)
        {
            // Removes any earlier installed state first, so SetInstalled(false) leaves no
            // installed DVD.
            if (Directory.Exists(Installed))
                Directory.Delete(Installed, true);
            if (!installed)
                return;
            Directory.CreateDirectory(Installed);
            File.Copy(Path.Combine(Dvd, "DVDInfo.xml"), Path.Combine(Installed, "DVDInfo.xml"));
            // The session data ties the installed DVD to the source: folder name DVD1 under
            // DvdRootPath Source, the target directory, and DemoSet as installed and selected.
            File.WriteAllText(Path.Combine(Installed, "InstallSessionData.xml"),
                "<InstallSessionData xmlns=\"http://torneTec.SetupGen.MasterSetup.Entities\"><MasterSetupDvdFolderName>DVD1</MasterSetupDvdFolderName>" +
                "<DsMasterSetupInput><DvdId>RLS_DVD1</DvdId><DvdRootPath>" + Source + "</DvdRootPath><globalTargetDirX64>" + Path.Combine(Root, "target") + "</globalTargetDirX64></DsMasterSetupInput>" +
                "<DsProductSet><UniqueProductSetName>DemoSet</UniqueProductSetName><SelectionState>InstalledAndSelected</SelectionState></DsProductSet></InstallSessionData>");
            // The master setup in the installed folder, which the repair and remove tests expect
            // to be called.
            Script(Path.Combine(Installed, "torneTec.MasterSetup.exe"), "torneTec.MasterSetup.exe");
        }

        private static string Configuration(bool eulasAccepted = true, bool withEulaSources = true)
        {
            // Each SourceInfo line is indented to belong to the EULA entry before it; without
            // these lines the EULAs have no source.
            string source(string file) => withEulaSources ? "  SourceInfo: " + Path.Combine(Dvd, file) + "\n" : string.Empty;
            var accepted = eulasAccepted ? "true" : "false";
            // A new file name per call, so tests never read each other's configuration.
            var config = Path.Combine(Root, "config_" + Guid.NewGuid().ToString("N") + ".yaml");
            // Both EULAs carry the same acceptance flag. The one main setup points at the DVD by
            // RootPath and FolderName, installs to Root/target and wants DemoSet installed, with
            // no patches or licence servers.
            File.WriteAllText(config,
                "Version: '1.1'\nGlobalListOfEulas:\n" +
                "- Name: Demo_EULA\n  Version: '1.0'\n  Acceptance: " + accepted + "\n" + source("Demo_EULA.rtf") +
                "- Name: torneTec_EULA\n  Acceptance: " + accepted + "\n" + source("torneTec_EULA.rtf") +
                "InstallActions: []\nListOfMainSetups:\n" +
                "- Id: RLS_DVD1\n  RootPath: " + Source + "\n  FolderName: DVD1\n  TargetDirectory: " + Path.Combine(Root, "target") + "\n" +
                "  ProductSets:\n  - Name: DemoSet\n    IsInstalled: true\nListOfPatches: []\nListOfLicenseServers: []\n");
            // The configured target directory is created here so it exists for every job.
            Directory.CreateDirectory(Path.Combine(Root, "target"));
            return config;
        }

        /// <summary>The configuration with the test patch, which lies in a local folder.</summary>
        private static string WithLocalPatch(string config)
        {
            // Replaces the empty patch list by one patch in Root/patches. The text must match
            // exactly, or the file is left as it was.
            File.WriteAllText(config, File.ReadAllText(config).Replace("ListOfPatches: []\n",
                "ListOfPatches:\n- Name: DS_Demo_Patch_1.exe\n  Version: 1.0.1.0\n  Path: " + Path.Combine(Root, "patches") + "\n  IsInstalled: true\n"));
            return config;
        }

        [Fact]
        public void CreateWritesTheGlobalConfigurationOfTheInstallationSource()
        {
            SetInstalled(false);
            var config = Path.Combine(Root, "created.yaml");

            // Run with the DVD uninstalled; the written YAML must name the DVD's ID and its EULA,
            // both taken from DVDInfo.xml.
            var result = CreateDts().CreateGlobalConfigurationFile(config, new[] { Source }, new string[0], Logs, false, true, false, false);

            Assert.Equal(ErrorCode.Success, result);
            var yaml = File.ReadAllText(config);
            Assert.Contains("Id: RLS_DVD1", yaml);
            Assert.Contains("Name: Demo_EULA", yaml);
        }

        [Fact]
        public void InstallStartsTheSetupOfEachSelectedDvd()
        {
            SetInstalled(false);

            var result = CreateDts().InstallConfiguration(Configuration(), null, Logs, true, false, false, false, null, false, Clean.None, false, false, false);

            Assert.Equal(ErrorCode.Success, result);
            // The DVD's Setup.exe script records --install --load at the start of its arguments.
            Assert.Contains("Setup.exe --install --load", RecordedCalls());
        }

        [Fact]
        public void InstallAcceptsAPatchThatLiesInALocalFolder()
        {
            SetInstalled(false);

            var result = CreateDts().InstallConfiguration(WithLocalPatch(Configuration()), null, Logs, true, false, false, false, null, false, Clean.None, false, false, false);

            Assert.Equal(ErrorCode.Success, result);
            Assert.Contains("Setup.exe --install --load", RecordedCalls());
        }

        [Fact]
        public void InstallStopsWhenAEulaIsNotAccepted()
        {
            SetInstalled(false);

            // Both EULAs are marked not accepted, so the job stops with the EULA error before any
            // setup is called.
            var result = CreateDts().InstallConfiguration(Configuration(eulasAccepted: false), null, Logs, true, false, false, false, null, false, Clean.None, false, false, false);

            Assert.Equal(ErrorCode.TOOL_FAIL_EULA_ACCEPTANCE, result);
            Assert.DoesNotContain("Setup.exe", RecordedCalls());
        }

        [Fact]
        public void UpdateInstallsThePatchesOfTheInstallationsConfiguration()
        {
            SetInstalled(true);
            var xml = Path.Combine(Root, "patches", "InstallationsConfiguration.xml");
            // One patch whose TargetInstallation ID equals the DVD's MainProductCode, lying in
            // Root/patches beside the patch script.
            File.WriteAllText(xml,
                "<InstallationsConfiguration><AvailableMaintenanceExtensions><MaintenanceExtension ID=\"{AAAAAAAA-1111-2222-3333-444444444444}\" " +
                "FileName=\"DS_Demo_Patch_1.exe\" FilePath=\"" + Path.Combine(Root, "patches") + "\" MajorVersion=\"1\" MinorVersion=\"0\" MaintenanceVersion=\"1\" BuildVersion=\"0\" " +
                "DownloadURL=\"" + Path.Combine(Root, "patches") + "\" SMSRequired=\"false\"><TargetInstallation ID=\"{11111111-2222-3333-4444-555555555555}\" />" +
                "</MaintenanceExtension></AvailableMaintenanceExtensions></InstallationsConfiguration>");

            var result = CreateDts().UpdateConfiguration(xml, Path.Combine(Root, "downloads"), Logs, true, false, false, null, true, false, false);

            Assert.Equal(ErrorCode.Success, result);
            Assert.Contains("DS_Demo_Patch_1.exe --install", RecordedCalls());
        }

        [Fact]
        public void RepairRunsTheInstalledMasterSetupWithRepair()
        {
            SetInstalled(true);

            var result = CreateDts().RepairConfiguration(Logs, true, false, false, false, false);

            Assert.Equal(ErrorCode.Success, result);
            Assert.Contains("torneTec.MasterSetup.exe --repair", RecordedCalls());
        }

        [Fact]
        public void RemoveUninstallsTheDvdsAndTheInstallationManager()
        {
            SetInstalled(true);
            Directory.CreateDirectory(Path.GetDirectoryName(Products));
            // The installation manager's product code is listed as installed before the removal.
            File.WriteAllText(Products, ImGuid + "\n");

            var result = CreateDts().RemoveInstallations(true, true, null, Logs, false, false, false, false);

            Assert.Equal(ErrorCode.Success, result);
            Assert.Contains("torneTec.MasterSetup.exe --uninstall", RecordedCalls());
            // After the job, its code is no longer in the products list.
            Assert.DoesNotContain(ImGuid, File.ReadAllText(Products));
        }

        [Fact]
        public void CopyWritesTheInstallersOfTheConfigurationToTheFolder()
        {
            var destination = Path.Combine(Root, "copy_" + Guid.NewGuid().ToString("N"));

            var result = CreateDts().CopyInstallers(Configuration(), destination, Logs, false);

            Assert.Equal(ErrorCode.Success, result);
            // The copy keeps the DVD under its ID and then its folder name:
            // destination/RLS_DVD1/DVD1.
            Assert.True(File.Exists(Path.Combine(destination, "RLS_DVD1", "DVD1", "DVDInfo.xml")));
        }

        [Fact]
        public void CopyWritesThePatchInstallersOfALocalFolderToTheFolder()
        {
            var destination = Path.Combine(Root, "copy_" + Guid.NewGuid().ToString("N"));

            var result = CreateDts().CopyInstallers(WithLocalPatch(Configuration()), destination, Logs, false);

            Assert.Equal(ErrorCode.Success, result);
            // A patch is copied to the top of the destination, not under a DVD folder.
            Assert.True(File.Exists(Path.Combine(destination, "DS_Demo_Patch_1.exe")));
        }

        [Fact]
        public void CopyRefusesAConfigurationWhoseEulasHaveNoSource()
        {
            var destination = Path.Combine(Root, "copy_" + Guid.NewGuid().ToString("N"));

            var result = CreateDts().CopyInstallers(Configuration(withEulaSources: false), destination, Logs, false);

            Assert.NotEqual(ErrorCode.Success, result);
            // The refusal comes before copying, so not even the DVD's folder is created.
            Assert.False(Directory.Exists(Path.Combine(destination, "RLS_DVD1")));
        }

        [Fact]
        public void ValidateWithFixReportsAFixThatLeavesTheDeviations()
        {
            // The test DVD's setup records its call and installs nothing, so the deviation stays.
            SetInstalled(false);

            // Differs from the plain validation only in the fourth argument, true here, with which
            // the job calls the DVD's setup and then still finds the deviation.
            var result = CreateDts().CreateComparisonReport(Configuration(), Path.Combine(Root, "fixreport.yaml"), Logs, true, null, false);

            Assert.Equal(ErrorCode.FixDeviationError, result);
            Assert.Contains("Setup.exe --install", RecordedCalls());
        }

        [Fact]
        public void ValidateReportsTheDeviationsOfTheSystemFromTheConfiguration()
        {
            var report = Path.Combine(Root, "report.yaml");

            SetInstalled(true);
            // With the DVD installed, the system matches the configuration.
            Assert.Equal(ErrorCode.Success, CreateDts().CreateComparisonReport(Configuration(), report, Logs, false, null, false));
            Assert.Contains("DifferencesDetected: false", File.ReadAllText(report));

            SetInstalled(false);
            // The same report file is overwritten; without the installed folder, the DVD counts as
            // a deviation.
            Assert.Equal(ErrorCode.DeviationDetected, CreateDts().CreateComparisonReport(Configuration(), report, Logs, false, null, false));
            Assert.Contains("DifferencesDetected: true", File.ReadAllText(report));
        }
    }
}
