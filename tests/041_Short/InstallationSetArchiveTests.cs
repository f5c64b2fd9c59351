/*
 * Writes an installation set description with one product and one encrypted archive into a temp
 * root, then loads it through InstallationSet.Load and InstallationSetArchiveFactory. The tests
 * check listing, extraction, the extraction log and the cases that are refused. PlainArchive
 * builds the archive bytes, and Target maps an archive-relative path to where extraction puts it,
 * under Components/Model. Each call to Archives rewrites the description (and the archive, unless
 * given null) in the same root and returns a new archives object. Dispose removes the whole root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using torneTec.InstallationSetArchive;
using torneTec.InstallationSetArchive.Advanced;
using Xunit;
using InstallationSet = torneTec.SessionManager.InstallationSet;

namespace Tests.InstallationSetArchiveTests
{
    /// <summary>
    /// 041 over an installation set described in a temporary folder (116's InstallationSet.xml) and
    /// the native stand-in's plain test archive format ("DSPLAINARCHIVE1\n", then per file
    /// "path\tsize\n" and its bytes).
    /// </summary>
    public class InstallationSetArchiveTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "h12_041_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The check is needed because a test may fail before Archives has created the root.
            if (Directory.Exists(root))
            {
                Directory.Delete(root, true);
            }
        }

        private static byte[] PlainArchive(params KeyValuePair<string, string>[] files)
        {
            // The header is ASCII. Each file then adds a UTF-8 "path\tsize\n" line, where size is
            // the byte count of the UTF-8 content rather than its character count, followed by
            // those bytes. For example, readme.txt with "hello" adds "readme.txt\t5\n" and then
            // five bytes.
            var bytes = new List<byte>(Encoding.ASCII.GetBytes("DSPLAINARCHIVE1\n"));
            foreach (var file in files)
            {
                byte[] content = Encoding.UTF8.GetBytes(file.Value);
                bytes.AddRange(Encoding.UTF8.GetBytes(file.Key + "\t" + content.Length + "\n"));
                bytes.AddRange(content);
            }
            return bytes.ToArray();
        }

        private static KeyValuePair<string, string> F(string path, string text) => new KeyValuePair<string, string>(path, text);

        /// <summary>A set with one product whose encrypted archive is Archives/Model.dsar, unpacked to Components/Model.</summary>
        private IInstallationSetArchives Archives(byte[] archiveBytes)
        {
            Directory.CreateDirectory(Path.Combine(root, "Archives"));
            // With null, no archive file is written, which is the missing-archive case.
            if (archiveBytes != null)
            {
                File.WriteAllBytes(Path.Combine(root, "Archives", "Model.dsar"), archiveBytes);
            }
            File.WriteAllText(Path.Combine(root, InstallationSet.DescriptionFileName),
                "<InstallationSet GUID='{5A1C0D3E-0000-4000-8000-000000000041}' Type='Release' HasEncryptedArchives='true'>" +
                "<Product UniqueName='Model_SDK' Version='1.0'>" +
                "<EncryptedArchive SourcePath='Archives/Model.dsar' TargetFolderPath='Components/Model' State='DecryptionAllowed'/>" +
                "</Product></InstallationSet>");
            return InstallationSetArchiveFactory.Create(InstallationSet.Load(root));
        }

        private string Target(string path) => Path.Combine(root, "Components", "Model", path);

        [Fact]
        public void ListsTheFilesOfAnArchiveAndExtractsThemToDisk()
        {
            IInstallationSetArchives archives = Archives(PlainArchive(F("bin/model.txt", "model data"), F("readme.txt", "hello")));
            var advanced = (IInstallationSetArchivesAdvanced)archives;
            IArchiveAdvanced archive = advanced.AllArchives(null).Single();

            Assert.Equal(1, archives.Count);
            Assert.Equal("Model_SDK", archive.ProductUniqueName);
            // UncompressedSize is the total of the content bytes: "model data" is 10 bytes and
            // "hello" is 5, giving 15.
            Assert.Equal((ulong)15, archive.UncompressedSize);
            Assert.True(archive.IsExtractable());
            Assert.False(archive.ExtractionState.IsExtracted());

            var progress = new List<int>();
            // The handler records CurrentArchiveFilesStep from every progress event; with two
            // files the step reaches 2.
            advanced.DetailedExtractionProgressChanged += (s, e) => progress.Add(e.CurrentArchiveFilesStep);
            IExtractionResultCollection results = advanced.PerformExtractions(false);

            Assert.Equal(ExtractionResultState.Success, results.GlobalResult);
            Assert.Equal("model data", File.ReadAllText(Target("bin/model.txt")));
            Assert.Equal("hello", File.ReadAllText(Target("readme.txt")));
            // Extracted files are reported as full target paths, in archive order.
            Assert.Equal(new[] { Target("bin/model.txt"), Target("readme.txt") }, results.GlobalExtractedFiles);
            Assert.Contains(2, progress);

            // The extraction log keeps the state: a second run is up to date, removal deletes the files.
            Assert.True(archive.RefreshArchiveProperties());
            // Extracting the unchanged archive a second time reports UpToDate.
            Assert.Equal(ExtractionResultState.UpToDate, advanced.PerformExtraction(archive, false).Result);
            Assert.True(archive.RemoveExtracted(false));
            Assert.False(File.Exists(Target("readme.txt")));
            // After RemoveExtracted, the state no longer reports the archive as extracted.
            Assert.False(archive.ExtractionState.IsExtracted());
        }

        [Fact]
        public void ReadsALegacyExtractionLogUnpackedIntoMemory()
        {
            // This builds a log in the archive log schema with one file and a decryption time,
            // serialized to XML. It is then packed as log.xml into Model.dsal under InstSetInfo in
            // the target folder.
            string logXml = new torneTec.ArchiveLogSchema.Archive
            {
                ProductName = "Model_SDK",
                SourcePath = Path.Combine(root, "Archives/Model.dsar"),
                DecryptRoot = Path.Combine(root, "Components", "Model"),
                FileList = { new torneTec.ArchiveLogSchema.File { Path = "old.txt" } },
                Decryption = { State = true, DateTime = new DateTime(2020, 1, 2) },
            }.Serialize();
            Directory.CreateDirectory(Target("InstSetInfo"));
            File.WriteAllBytes(Target("InstSetInfo/Model.dsal"), PlainArchive(F("log.xml", logXml)));

            IArchive archive = Archives(PlainArchive(F("old.txt", "x"))).AllArchives(null).Single();

            // No extraction runs in this test, so the extracted state, its time and its file list
            // come only from that log.
            Assert.True(archive.ExtractionState.IsExtracted());
            Assert.Equal(new DateTime(2020, 1, 2), archive.ExtractionState.ExtractionTime);
            // The logged path old.txt comes back joined to the target folder.
            Assert.Equal(new[] { Target("old.txt") }, archive.ExtractionState.ExtractedFiles);
        }

        [Fact]
        public void AMissingArchiveIsNotExtractedAndAnEncryptedOneIsRefused()
        {
            var missing = (IInstallationSetArchivesAdvanced)Archives(null);
            IArchiveAdvanced archive = missing.AllArchives(null).Single();
            Assert.False(archive.IsInstalled());
            Assert.False(archive.IsExtractable());
            // With no archive file, PerformExtraction returns null instead of a result.
            Assert.Null(missing.PerformExtraction(archive, true));

            // The file is replaced with bytes that are not in the plain format, and the reader
            // reports them as encrypted. The same archive object is reused.
            File.WriteAllBytes(Path.Combine(root, "Archives", "Model.dsar"), new byte[] { 0x45, 0x4E, 0x43, 0x21, 1, 2, 3, 4 });
            IExtractionResult refused = missing.PerformExtraction(archive, true);
            Assert.Equal(ExtractionResultState.NoArchiveExtracted, refused.Result);
            Assert.Contains("is encrypted: decryption is not available", refused.Exception.Message);
            // Target(string.Empty) is the Components/Model folder itself, which must not have been
            // created.
            Assert.False(Directory.Exists(Target(string.Empty)));
        }

        [Fact]
        public void AnArchiveOfAnotherInstanceIsRefused()
        {
            // The two objects come from separate Archives calls over the same files, and the
            // archive of the first is handed to the second.
            IArchiveAdvanced foreign = ((IInstallationSetArchivesAdvanced)Archives(PlainArchive(F("a.txt", "a")))).AllArchives(null).Single();
            var archives = (IInstallationSetArchivesAdvanced)Archives(PlainArchive(F("a.txt", "a")));

            // The foreign archive is rejected with DSDecryptAPIException that wraps
            // InvalidDataException and names the archive file.
            var exception = Assert.Throws<torneTec.InstallationSetArchive.Exceptions.DSDecryptAPIException>(() => archives.PerformExtraction(foreign, false));
            Assert.IsType<InvalidDataException>(exception.InnerException);
            Assert.Contains("Model.dsar", exception.Message);
            // Nothing is extracted for the refused archive.
            Assert.False(File.Exists(Target("a.txt")));
        }
    }
}
