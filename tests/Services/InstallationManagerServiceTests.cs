/*
 * Copies two installation sets from tests/InstallationSets into a temporary work folder, because
 * extraction writes into them. A data folder gets Config/InstallationSets.xml listing both copies.
 * The broker is started with that folder as TORNETEC_IM_DATA_DIRECTORY, and the services it starts
 * inherit that variable. Extract drains the server stream of the archive extraction call, and the
 * test reads the Result of the last message. The plain set must report progress and unpack its
 * archives. The encrypted set must be refused for a missing licence, with nothing written. A root
 * that does not exist must fail the call.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Grpc.Core;
using torneTec.InstallationManager.Grpc.Contracts.v1;
using Xunit;
using ArchiveExtractionFactory = torneTec.InstallationManager.Grpc.Contracts.v1.Client.ArchiveExtraction;

namespace Services.Tests
{
    [Collection("Services")]
    public class InstallationManagerServiceTests
    {
        /// <summary>A copy of a test installation set of tests/InstallationSets (extraction writes into the set).</summary>
        private static string CopyInstallationSet(string parent, string name)
        {
            // RepositoryRoot walks up from the test binaries to the folder that holds the solution
            // file.
            string source = Path.Combine(ServiceProcesses.RepositoryRoot, "tests", "InstallationSets", name);
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                // GetRelativePath keeps each file's subfolders below the copy. For example,
                // source/Components/a.zip becomes parent/name/Components/a.zip.
                string target = Path.Combine(parent, name, Path.GetRelativePath(source, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                // File.Copy creates no folders, hence the CreateDirectory call above. It also does
                // not overwrite, which works here because the target parent is a new temporary
                // folder.
                File.Copy(file, target);
            }
            return Path.Combine(parent, name);
        }

        private static async Task<ArchiveExtractionCallbackInfo[]> Extract(ArchiveExtraction.ArchiveExtractionClient client, string root)
        {
            // Disposing the call at the end of the method releases the streaming call, including
            // when MoveNext throws.
            using var call = client.Extract(new ArchiveExtractionInfo { InstallationRootPath = root, Force = true });
            var messages = new System.Collections.Generic.List<ArchiveExtractionCallbackInfo>();
            // The loop ends when the server completes the stream. An error status is thrown as an
            // RpcException from MoveNext, and the missing-root case below relies on that.
            while (await call.ResponseStream.MoveNext(default))
            {
                messages.Add(call.ResponseStream.Current);
            }
            return messages.ToArray();
        }

        [Fact]
        public async Task PlainArchivesAreExtractedWithProgressAndAnEncryptedOneIsRefused()
        {
            string work = Directory.CreateTempSubdirectory("imservice").FullName;
            string data = Path.Combine(work, "data");
            string plain = CopyInstallationSet(work, "Plain");
            string encrypted = CopyInstallationSet(work, "Encrypted");
            Directory.CreateDirectory(Path.Combine(data, "Config"));
            // The RootDirectory attributes hold the absolute paths of the copies, the same strings
            // that are later passed to Extract.
            File.WriteAllText(Path.Combine(data, "Config", "InstallationSets.xml"),
                $"<InstallationSets><InstallationSet RootDirectory=\"{plain}\" /><InstallationSet RootDirectory=\"{encrypted}\" /></InstallationSets>");
            var broker = ServiceProcesses.StartBroker(work, data);
            try
            {
                // The client asks the broker, which starts the installation manager service.
                var client = ArchiveExtractionFactory.CreateInstance();

                var plainMessages = await Extract(client, plain);
                // Messages without Progress are skipped, so only the progress steps are compared,
                // in the order they arrived.
                Assert.Equal(new[] { 50.0, 100.0 }, plainMessages.Where(m => m.Progress != null).Select(m => m.Progress.Progess));
                var plainResult = plainMessages.Last().Result;
                Assert.True(plainResult.Success);
                Assert.Equal(2, plainResult.ExtractedArchivesCount);
                // The comparison is exact, including the single trailing newline of the extracted
                // file.
                Assert.Equal("model data\n", File.ReadAllText(Path.Combine(plain, "Components", "Model", "bin", "model.txt")));
                Assert.True(File.Exists(Path.Combine(plain, "Components", "Rules", "rules.xml")));

                var encryptedResult = (await Extract(client, encrypted)).Last().Result;
                Assert.False(encryptedResult.Success);
                Assert.True(encryptedResult.LicenseMissing);
                Assert.Equal(0, encryptedResult.ExtractedArchivesCount);
                Assert.Contains("no licence", encryptedResult.ResultSummary);
                // No Components/Model folder appears in the refused set, which shows that none of
                // its archives was unpacked.
                Assert.False(Directory.Exists(Path.Combine(encrypted, "Components", "Model")));

                // The folder "Missing" is never created, so the service fails and the stream ends
                // with status Internal.
                var missing = await Assert.ThrowsAsync<RpcException>(() => Extract(client, Path.Combine(work, "Missing")));
                Assert.Equal(StatusCode.Internal, missing.StatusCode);
            }
            finally
            {
                ServiceProcesses.Stop(broker);
            }
        }
    }
}
