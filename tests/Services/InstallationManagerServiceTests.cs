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
        private static string MakeInstallationSet(string parent, string name, bool encryptedArchives)
        {
            string root = Path.Combine(parent, name);
            Directory.CreateDirectory(root);
            File.WriteAllText(Path.Combine(root, "InstallationSet.xml"),
                $"<InstallationSet DisplayName=\"{name}\" HasEncryptedArchives=\"{(encryptedArchives ? "true" : "false")}\" />");
            return root;
        }

        private static async Task<ArchiveExtractionCallbackInfo[]> Extract(ArchiveExtraction.ArchiveExtractionClient client, string root)
        {
            using var call = client.Extract(new ArchiveExtractionInfo { InstallationRootPath = root, Force = true });
            var messages = new System.Collections.Generic.List<ArchiveExtractionCallbackInfo>();
            while (await call.ResponseStream.MoveNext(default))
            {
                messages.Add(call.ResponseStream.Current);
            }
            return messages.ToArray();
        }

        [Fact]
        public async Task ExtractionIsStreamedAndRefusedWithoutLicenceOrForAMissingSet()
        {
            string work = Directory.CreateTempSubdirectory("imservice").FullName;
            string data = Path.Combine(work, "data");
            string plain = MakeInstallationSet(work, "Plain", false);
            string encrypted = MakeInstallationSet(work, "Encrypted", true);
            Directory.CreateDirectory(Path.Combine(data, "Config"));
            File.WriteAllText(Path.Combine(data, "Config", "InstallationSets.xml"),
                $"<InstallationSets><InstallationSet RootDirectory=\"{plain}\" /><InstallationSet RootDirectory=\"{encrypted}\" /></InstallationSets>");
            var broker = ServiceProcesses.StartBroker(work, data);
            try
            {
                // The client asks the broker, which starts the installation manager service.
                var client = ArchiveExtractionFactory.CreateInstance();

                var plainResult = (await Extract(client, plain)).Last().Result;
                Assert.True(plainResult.Success);
                Assert.False(plainResult.LicenseMissing);

                var encryptedResult = (await Extract(client, encrypted)).Last().Result;
                Assert.False(encryptedResult.Success);
                Assert.True(encryptedResult.LicenseMissing);
                Assert.Contains("no licence", encryptedResult.ResultSummary);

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
