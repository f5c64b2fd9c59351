/*
 * Describes an installation set in a temporary folder, registers it in the session manager's sets
 * file and in a MATLAB integrations file, and reloads both singletons. It then activates the set
 * and initializes ProductInformation, in that order, before each test. The tests query products,
 * encrypted archives, active installations and MATLAB config paths through ProductInformation.
 * Dispose deactivates the set, deletes the files and reloads the singletons. The Collection
 * attribute makes test classes that share the data folder run one after another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.SessionManager;
using torneTec.SessionManager.Services;
using torneTec.SynoRel.ProductInformationProvider;
using Xunit;

namespace Tests.ProductInformationProviderTests
{
    /// <summary>
    /// 008 over the session manager (116): an active installation set described in a temporary
    /// folder, registered in the session manager's data folder, and integrated into a MATLAB.
    /// </summary>
    [Collection("torneTec.SessionManager data folder")]
    public class ProductInformationTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "h12_008_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// This MATLAB path is neither unique nor created; it is only the MatlabRoot key in the
        /// integrations file.
        /// </summary>
        private readonly string matlab = Path.Combine(Path.GetTempPath(), "h12_008_matlab");
        private readonly ProductInformation information = new ProductInformation();

        /// <summary>
        /// Runs once before the first instance and gives the data directory variable a fresh
        /// temporary folder, but only if it is not already set.
        /// </summary>
        static ProductInformationTests()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY")))
            {
                Environment.SetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY", Path.Combine(Path.GetTempPath(), "h12_008_data_" + Guid.NewGuid().ToString("N")));
            }
        }

        public ProductInformationTests()
        {
            Directory.CreateDirectory(root);
            // RootDirectory and SourcePath are relative; the tests expect them to be resolved
            // against root.
            File.WriteAllText(Path.Combine(root, InstallationSet.DescriptionFileName),
                "<InstallationSet GUID='{6B0F9A5C-0000-4000-8000-000000000008}' Type='Release' Version='2024-B'>" +
                "<Product UniqueName='HostService_MIP_SDK' Version='3.1' RootDirectory='HostService'>" +
                "<EncryptedArchive SourcePath='Archives/Mip.dsar' TargetFolderPath='Components/Mip' State='DecryptionAllowed, LicenseGrantedForDecryptedArchive, LicenseGrantedForExtractedArchive, NecessaryToUseDsHardware'/>" +
                "</Product></InstallationSet>");
            // The folder of the sets file may not exist yet, so it is created first.
            Directory.CreateDirectory(Path.GetDirectoryName(InstallationSetServer.InstallationSetsFile));
            File.WriteAllText(InstallationSetServer.InstallationSetsFile, $"<InstallationSets><InstallationSet RootDirectory='{root}'/></InstallationSets>");
            File.WriteAllText(MatlabIntegrationManager.IntegrationsFile, $"<MatlabIntegrations><Integration InstallationRoot='{root}' MatlabRoot='{matlab}' Preferred='true'/></MatlabIntegrations>");
            // Reloading must come after the files are written; otherwise the singletons would not
            // see the new registration and Activate would have no set to act on.
            MatlabIntegrationManager.RecreateInstance();
            InstallationSetServer.CreateInstance(true);
            InstallationSetServer.Instance.GetInstallationSet(root).Activate();

            // Initialize reports failure through out parameters, so the message becomes the
            // assertion text.
            information.Initialize(out bool success, out string message);
            Assert.True(success, message);
        }

        public void Dispose()
        {
            // Dispose deactivates the set before its registration is deleted, then reloads the
            // singletons so later tests in the collection start without it.
            InstallationSetServer.Instance.GetInstallationSet(root).Deactivate();
            File.Delete(InstallationSetServer.InstallationSetsFile);
            File.Delete(MatlabIntegrationManager.IntegrationsFile);
            MatlabIntegrationManager.RecreateInstance();
            InstallationSetServer.CreateInstance(true);
            Directory.Delete(root, true);
        }

        [Fact]
        public void ListsTheProductsAndTheirEncryptedArchivesOfARootDirectory()
        {
            // The root is given in upper case and still matches, and on success the message is
            // empty.
            information.GetProducts(root.ToUpperInvariant(), out string[] products, out string message);
            Assert.Equal(new[] { "HostService_MIP_SDK" }, products);
            Assert.Equal(string.Empty, message);

            // The product name is given in lower case and still finds HostService_MIP_SDK.
            information.GetEncryptedArchives(root, "hostservice_mip_sdk", out List<ProductArchive> archives, out message);
            ProductArchive archive = Assert.Single(archives);
            Assert.Equal(Path.Combine(root, "Archives/Mip.dsar"), archive.SourcePath);
            Assert.True(archive.IsInSync);
            Assert.True(archive.RequiredToStart);
            Assert.False(archive.IsInstalled);

            // An unknown root gives an empty array and a message naming the root, not an
            // exception.
            information.GetProducts("/no/such/root", out products, out message);
            Assert.Empty(products);
            Assert.Contains("/no/such/root", message);
        }

        [Fact]
        public void GivesTheActiveInstallationsAndTheMatlabConfigPaths()
        {
            // "Release" is matched against the set's Type attribute; version is taken from its
            // Version attribute.
            information.ActiveInstalledItemsInfo(out List<InstallationInfo> sets, "Release");
            Assert.Equal("2024-B", Assert.Single(sets).version);

            information.ActiveInstalledItemsInfo(out List<InstallationInfo> products, "Release", "HostService_MIP_SDK");
            // Passing a product name lists that product, with its root folder resolved against the
            // set root.
            Assert.Equal(Path.Combine(root, "HostService"), Assert.Single(products).rootFolder);

            // The MATLAB path matches the MatlabRoot of the preferred integration, and the
            // returned config path is the product's root folder.
            information.GetProductConfigPath(out bool success, out string message, out string configPaths, matlab);
            Assert.True(success, message);
            Assert.Equal(Path.Combine(root, "HostService"), configPaths);

            // An unknown set type throws a plain Exception with this message.
            Assert.Equal("Not valid InstllationSet Type", Assert.Throws<Exception>(() => information.ActiveInstalledItemsInfo(out _, "NoKind")).Message);
        }
    }
}
