/*
 * Tests two session manager plug-ins, one for AUTOSAR Compare and one for Help, using small local
 * implementations of the session manager's interfaces. InstallationSet serves as both the set and
 * the session manager, with fixed values except GUID, RootDirectory and Products. FileListService
 * collects the files in its root folders that match its patterns, and also serves as a provider
 * that gives out new instances of itself. The AUTOSAR Compare test builds a temporary root holding
 * InstallationSetInstance.xml and initializes the product and support plug-ins with these objects.
 * It then checks the product's start state and the four support items, one of which collects that
 * file. The Help test uses its plug-in without initializing it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Enums;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SessionManager.Interfaces.Support.Services;
using Xunit;
using AutosarComparePlugin = torneTec.AutosarCompare.Plugins.SessionManagerPlugin;
using HelpPlugin = torneTec.Help.SessionManagerPlugin;

namespace Tests.SessionManagerPlugins118
{
    public class SessionManagerPluginTests
    {
        /// <summary>An installation set as the session manager hands it to its plug-ins.</summary>
        private sealed class InstallationSet : IInstallationSet, ISessionManager
        {
            public string GUID { get; set; }
            public string RootDirectory { get; set; }
            public IEnumerable<IProduct> Products { get; set; } = Enumerable.Empty<IProduct>();
            /// <summary>
            /// The session manager lists just this one set.
            /// </summary>
            public IEnumerable<IInstallationSet> InstallationSets => new[] { this };
            public void Initialize() { }
            public InstallationSetKind Type => InstallationSetKind.Release;
            public PlatformType PlatformType => PlatformType.x64;
            public bool IsPreRelease => false;
            public string Release => "Test";
            public string InstallationDate => null;
            public string InstallationUser => null;
            public bool IsActive => true;
            /// <summary>
            /// Activation is not supported, so Activate and Deactivate do nothing and IsActive
            /// stays true.
            /// </summary>
            public bool SupportsActivation() => false;
            public bool HasEncryptedArchives() => false;
            public IEnumerable<IAppExtension> AppExtensions => Enumerable.Empty<IAppExtension>();
            public IEnumerable<string> SupportedMatlabVersions32Bit => Enumerable.Empty<string>();
            public IEnumerable<string> SupportedMatlabVersions64Bit => Enumerable.Empty<string>();
            public string LeastSupportedMatlabVersion32Bit => null;
            public string LeastSupportedMatlabVersion64Bit => null;
            public void Activate() { }
            public void Deactivate() { }
            public string DisplayName => "Test set";
            public string Description => null;
            public int MajorVersion => 1;
            public int MinorVersion => 0;
            public int MaintenanceVersion => 0;
            public int BuildVersion => 0;
            public string Version => "1.0";
        }

        /// <summary>The session manager's file list service: the files of the root folders that match the patterns.</summary>
        private sealed class FileListService : IFileListService, ICollectSupportInformation, IServiceProvider
        {
            /// <summary>
            /// Null until CollectNow runs; IsCollected and DisplayRepresentation both depend on
            /// that.
            /// </summary>
            private List<string> files;
            public string[] RootFolders { get; set; }
            public string[] SearchPatterns { get; set; }
            public bool SearchRecursively { get; set; }
            public bool GetVersions { get; set; }
            public IEnumerable<string> Files => files;
            /// <summary>
            /// Before collection the null list becomes an empty one, so the text is "".
            /// </summary>
            public string DisplayRepresentation => string.Join(Environment.NewLine, files ?? new List<string>());
            public string XMLRepresentation => null;
            public bool IsCollected => files != null;

            public void CollectNow()
            {
                var option = SearchRecursively ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
                // Missing roots are skipped instead of throwing; a file matching two patterns is
                // listed twice, and null RootFolders or SearchPatterns makes this throw.
                files = RootFolders.Where(Directory.Exists)
                    .SelectMany(root => SearchPatterns.SelectMany(pattern => Directory.GetFiles(root, pattern, option))).ToList();
            }

            /// <summary>
            /// Each request for IFileListService gives a new instance, so every support item gets
            /// its own list; any other type gives null.
            /// </summary>
            public object GetService(Type serviceType) => serviceType == typeof(IFileListService) ? new FileListService() : null;
        }

        [Fact]
        public void AutosarComparePluginReportsItsProductAndCollectsItsSupportFiles()
        {
            string root = Path.Combine(Path.GetTempPath(), "h10_set_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            // The single file the installation information item is expected to collect.
            File.WriteAllText(Path.Combine(root, "InstallationSetInstance.xml"), "<InstallationSet/>");
            var set = new InstallationSet { GUID = Guid.NewGuid().ToString(), RootDirectory = root };

            var plugin = new AutosarComparePlugin.SessionManagerPlugin();
            plugin.InitPlugin(set);
            var product = plugin.GetProduct("torneTecAutosarCompare");
            Assert.NotNull(product);
            // Names other than this product's give null.
            Assert.Null(plugin.GetProduct("OtherProduct"));
            Assert.False(product.IsRunning);
            // This process is not the product's own, so the single instance lock does not apply.
            Assert.True(product.CanStart.CanStart);

            var support = new AutosarComparePlugin.SupportPlugin();
            // The FileListService is passed as the service source, and its GetService hands out
            // fresh list services.
            support.Initialize(set, new FileListService());
            var items = support.SupportInformationList.ToList();
            Assert.Equal(4, items.Count);
            var installationInfo = items.Single(i => i.Category == SupportCategory.InstallationInformation);
            Assert.Equal("torneTec AUTOSAR Compare installation information", installationInfo.DisplayName);
            var collectable = (ICollectSupportInformation)installationInfo;
            // Items are not collected until CollectNow is called.
            Assert.False(collectable.IsCollected);
            collectable.CollectNow();
            Assert.True(collectable.IsCollected);
            // The exact array means the test set's file is the only one found in the root.
            Assert.Equal(new[] { Path.Combine(root, "InstallationSetInstance.xml") }, installationInfo.Files);
            Assert.True(support.CollectableWhenInactive);
            Assert.Empty(support.ExcludedCategories);
        }

        [Fact]
        public void HelpPluginServesEveryProductAndMayAlwaysStart()
        {
            // No InitPlugin here, and any product name still returns a product.
            var plugin = new HelpPlugin.SessionManagerPlugin();
            var product = plugin.GetProduct("anything");
            Assert.False(product.IsRunning);
            Assert.True(product.CanStart.CanStart);
        }
    }
}
