/*
 * Tests the session manager's installation sets. MakeSet writes a description file into a
 * subfolder of a per-test folder. The tests load such sets through InstallationSetServer.Instance
 * or InstallationSet.Load, switch their activation, and build, apply and compare
 * InstallationsConfiguration objects. The static constructor makes sure TORNETEC_IM_DATA_DIRECTORY
 * names a folder, so InstallationSetsFile can be created. The collection attribute keeps these
 * tests from running in parallel with the others that share that data folder.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.SessionManager;
using torneTec.SessionManager.Configuration;
using Xunit;

namespace Tests.SessionManager
{
    /// <summary>
    /// The session manager (116): installation sets described in their root folders, their
    /// activation, and the installations configuration built from them.
    /// </summary>
    [Collection("torneTec.SessionManager data folder")]
    public class SessionManagerTests : IDisposable
    {
        /// <summary>
        /// Per-test root; each set gets its own subfolder under it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h4_116_" + Guid.NewGuid().ToString("N"));

        static SessionManagerTests()
        {
            // Set only when empty, so a folder already chosen by the environment or by the support
            // manager tests, which run the same check, is kept.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY")))
            {
                Environment.SetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY", Path.Combine(Path.GetTempPath(), "h4_116_" + Guid.NewGuid().ToString("N")));
            }
        }

        public SessionManagerTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // An IOException is swallowed, so a file still held open cannot fail the test after
            // its asserts passed.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        private string MakeSet(string name, bool supportsActivation)
        {
            string root = Path.Combine(folder, name);
            Directory.CreateDirectory(root);
            File.WriteAllText(Path.Combine(root, InstallationSet.DescriptionFileName),
                $"<InstallationSet GUID=\"{Guid.NewGuid()}\" DisplayName=\"{name}\" Release=\"2024-B\" SupportsActivation=\"{supportsActivation.ToString().ToLowerInvariant()}\"><Product UniqueName=\"P\" DisplayName=\"Product\" MajorVersion=\"1\" MinorVersion=\"2\" /></InstallationSet>");
            return root;
        }

        [Fact]
        public void ActivationIsKeptUntilDeactivation()
        {
            InstallationSet set = InstallationSetServer.Instance.GetInstallationSet(MakeSet("A", true));
            Assert.False(set.IsActive);

            set.Activate();
            // Reloads from disk, so this checks that activation was stored and not only held in
            // the object.
            Assert.True(InstallationSet.Load(set.RootDirectory).IsActive);

            set.Deactivate();
            Assert.False(set.IsActive);
        }

        [Fact]
        public void ASetThatDoesNotSupportActivationStaysInactive()
        {
            InstallationSet set = InstallationSet.Load(MakeSet("B", false));
            // Activate on a set without activation support is a silent no-op, not an exception.
            set.Activate();
            Assert.False(set.IsActive);
        }

        [Fact]
        public void AFolderWithoutDescriptionIsNoInstallationSet()
        {
            // The per-test folder itself never holds a description file (sets live in its
            // subfolders), so the lookup gives null.
            Assert.Null(InstallationSetServer.Instance.GetInstallationSet(folder));
        }

        [Fact]
        public void TheConfigurationListsTheRegisteredSetsAndApplyRestoresTheirActivation()
        {
            string root = MakeSet("C", true);
            Directory.CreateDirectory(Path.GetDirectoryName(InstallationSetServer.InstallationSetsFile));
            // The sets file must exist before CreateInstance(true) rebuilds the server instance,
            // which then lists this root.
            File.WriteAllText(InstallationSetServer.InstallationSetsFile, $"<InstallationSets><InstallationSet RootDirectory=\"{root}\" /></InstallationSets>");
            InstallationSetServer.CreateInstance(true);

            var configuration = new InstallationsConfiguration(InstallationSetServer.Instance);
            InstallationConfigurationInfo info = configuration.Installations.Single(i => i.RootDirectory == root);
            Assert.Equal("1.2.0.0", info.Products.Single().Version);
            Assert.False(info.IsActive);

            // This changes only the configuration object; Apply is what pushes it to the server.
            info.IsActive = true;
            Assert.True(configuration.Apply(InstallationSetServer.Instance));
            Assert.True(InstallationSetServer.Instance.GetInstallationSet(root).IsActive);

            var current = new InstallationsConfiguration(InstallationSetServer.Instance);
            // A configuration taken right after Apply matches it, so there are no deviating
            // installations; after Deactivate exactly one deviates.
            Assert.Empty(((Deviation)current.GetDeviation(configuration)).Installations);
            InstallationSetServer.Instance.GetInstallationSet(root).Deactivate();
            Assert.Single(((Deviation)new InstallationsConfiguration(InstallationSetServer.Instance).GetDeviation(configuration)).Installations);
        }
    }
}
