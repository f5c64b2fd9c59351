/*
 * Tests the support manager's ZIP output. The static constructor sets the data directory variable
 * if it is unset. Each test instance makes its own temporary folder and rebuilds the
 * InstallationSetServer instance. The GenerateReport test puts a .dmp file in the temp folder,
 * adds an attachment, and checks the archive's entries and its SupportInformation.dsxml. The
 * SaveInformation tests deselect every group, then check an archive that holds only the XML, a
 * refused overwrite and an unwritable path. The last test registers a test installation set and
 * collects the items of its support group through the support services.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Enums;
using torneTec.SupportManager.Interfaces;
using Xunit;

namespace Tests.SupportManager
{
    /// <summary>
    /// The support manager (120): the support ZIP that GenerateReport and SaveInformation write
    /// from the information its providers collect on this machine.
    /// </summary>
    [Collection("torneTec.SessionManager data folder")]
    public class SupportManagerTests : IDisposable
    {
        /// <summary>
        /// Per-test output folder, removed in Dispose.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h11_120_" + Guid.NewGuid().ToString("N"));

        static SupportManagerTests()
        {
            // Same check as in the session manager tests; whichever class runs first fixes the
            // folder for the process.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY")))
            {
                Environment.SetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY", Path.Combine(Path.GetTempPath(), "h11_120_" + Guid.NewGuid().ToString("N")));
            }
        }

        public SupportManagerTests()
        {
            Directory.CreateDirectory(folder);
            // Rebuilt per test, so sets registered by an earlier test are read again from the
            // current sets file.
            InstallationSetServer.CreateInstance(true);
        }

        public void Dispose()
        {
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        private static XElement ReadSupportInformation(ZipArchive zip)
        {
            // GetEntry returns null for a missing entry, so an archive without the XML fails here.
            using (var stream = zip.GetEntry("SupportInformation.dsxml").Open())
            {
                return XDocument.Load(stream).Root;
            }
        }

        [Fact]
        public void GenerateReport_WritesTheSupportZipWithCollectedFilesAndAttachments()
        {
            // A recent dump file in the temp folder is what the general group's dump provider collects.
            string dump = Path.Combine(Path.GetTempPath(), "h11_" + Guid.NewGuid().ToString("N") + ".dmp");
            // A recent .dmp file in the temp folder, deleted again in finally.
            File.WriteAllText(dump, "dump");
            string attachment = Path.Combine(folder, "attached.txt");
            File.WriteAllText(attachment, "attachment");
            try
            {
                var supportManager = new torneTec.SupportManager.SupportManager(InstallationSetServer.Instance);
                string report = Path.Combine(folder, "report");

                supportManager.GenerateReport("Subject A", "Problem B", ReportContent.Basic, null, new[] { attachment }, report, false);

                // ".zip" is added to a path without it.
                using (ZipArchive zip = ZipFile.OpenRead(report + ".zip"))
                {
                    string[] names = zip.Entries.Select(e => e.FullName).ToArray();
                    // The XML is expected as the first entry.
                    Assert.Equal("SupportInformation.dsxml", names[0]);
                    // Attachments sit under an "Attachments\" prefix with a backslash, on any
                    // system.
                    Assert.Contains(names, n => n.StartsWith("Attachments\\") && n.EndsWith("attached.txt"));
                    Assert.Contains(names, n => n.EndsWith(Path.GetFileName(dump)));

                    XElement info = ReadSupportInformation(zip);
                    Assert.Equal("Subject A", info.Element("UserInformation").Element("Subject").Value);
                    Assert.Equal("Problem B", info.Element("UserInformation").Element("Description").Value);
                    // The attachment is recorded with its original full path.
                    Assert.Equal(attachment, info.Element("AdditionalFiles").Element("AdditionalFile").Value);
                    // Basic: the general group in full, the extended one left out.
                    var groups = info.Elements("InformationGroup").ToList();
                    // With ReportContent.Basic the first group is Full and the second None.
                    Assert.Equal("Full", groups[0].Attribute("ContainedContent").Value);
                    Assert.Equal("None", groups[1].Attribute("ContainedContent").Value);
                    // More than 10 items show the first group was really collected.
                    Assert.True(groups[0].Descendants("SupportInformation").Count() > 10);
                }
            }
            finally
            {
                File.Delete(dump);
            }
        }

        [Fact]
        public void SaveInformation_WritesOnlyTheSelectedGroupsAndRefusesToOverwrite()
        {
            string dump = Path.Combine(Path.GetTempPath(), "h11_" + Guid.NewGuid().ToString("N") + ".dmp");
            File.WriteAllText(dump, "dump");
            try
            {
                var supportManager = new torneTec.SupportManager.SupportManager(InstallationSetServer.Instance);
                // With no group selected, only the XML is written.
                foreach (var group in supportManager.InformationGroups)
                {
                    group.IsSelected = false;
                }
                string report = Path.Combine(folder, "saved.zip");

                supportManager.SaveInformation(report);

                using (ZipArchive zip = ZipFile.OpenRead(report))
                {
                    // The XML is the only entry; even the dump file is left out.
                    Assert.Equal(new[] { "SupportInformation.dsxml" }, zip.Entries.Select(e => e.FullName).ToArray());
                    XElement info = ReadSupportInformation(zip);
                    Assert.All(info.Elements("InformationGroup"), g => Assert.Equal("None", g.Attribute("ContainedContent").Value));
                    // Unselected groups keep their item elements but leave them empty.
                    Assert.All(info.Descendants("SupportInformation"), s => Assert.Empty(s.Nodes()));
                }

                // Saving to the existing path with false throws, and Assert.Throws requires
                // exactly Exception, not a subclass.
                Assert.Throws<Exception>(() => supportManager.SaveInformation(report, false));
            }
            finally
            {
                File.Delete(dump);
            }
        }

        [Fact]
        public void SaveInformation_ReportsAnArchiveThatCannotBeWritten()
        {
            var supportManager = new torneTec.SupportManager.SupportManager(InstallationSetServer.Instance);
            foreach (var group in supportManager.InformationGroups)
            {
                group.IsSelected = false;
            }
            // The parent folder "missing" does not exist.
            string report = Path.Combine(folder, "missing", "saved.zip");

            Assert.ThrowsAny<Exception>(() => supportManager.SaveInformation(report));
            // A failed save leaves no partial archive behind.
            Assert.False(File.Exists(report));
        }

        [Fact]
        public void AnInstallationSetsSupportPluginCollectsItsItemsThroughTheSupportServices()
        {
            // The test set names the AUTOSAR compare plug-in in its bin folder (copied there by the test build).
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstallationSets", "Plain");
            Directory.CreateDirectory(Path.GetDirectoryName(InstallationSetServer.InstallationSetsFile));
            File.WriteAllText(InstallationSetServer.InstallationSetsFile, $"<InstallationSets><InstallationSet RootDirectory=\"{root}\" /></InstallationSets>");
            // Rebuilt after writing the file, so the server lists this set.
            InstallationSetServer.CreateInstance(true);

            // Exactly one group of this kind, for the one registered set.
            var group = new torneTec.SupportManager.SupportManager(InstallationSetServer.Instance).InformationGroups.OfType<IInstallationSetSupportInformation>().Single();
            var items = group.Categories.SelectMany(c => c.SupportInformations).ToList();

            Assert.Equal(4, items.Count);
            // The action asserts nothing; it runs CollectNow on every item, and any exception
            // fails the test.
            Assert.All(items, item => item.CollectInformation.CollectNow());
            Assert.All(items, item => Assert.True(item.CollectInformation.IsCollected));
            // Removes the registration so later tests in the collection start without this set.
            File.Delete(InstallationSetServer.InstallationSetsFile);
        }
    }
}
