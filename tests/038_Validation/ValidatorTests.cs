/*
 * Builds a release folder whose Setup/DVDInfo.xml names one product set, DemoSet, that needs
 * Demo_EULA. The EULA configuration gives Demo_EULA version 2.0. ValidateEulas and
 * ValidateInstallationSource are then checked against this folder. Both return a bool and hand
 * back their messages through an out parameter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.SetupGen.DeploymentToolSet.Validation;
using Xunit;

namespace torneTec.Tests.Validation
{
    public class ValidatorTests : IDisposable
    {
        private readonly string dvd = Path.Combine(Path.GetTempPath(), "val_" + Guid.NewGuid().ToString("N"));

        public ValidatorTests()
        {
            Directory.CreateDirectory(Path.Combine(dvd, "Setup"));
            // DemoSet's Eulas list refers by UniqueEulaName to the configuration carrying
            // EulaVersion 2.0, so the accepted version is compared with 2.0.
            File.WriteAllText(Path.Combine(dvd, "Setup", "DVDInfo.xml"),
                "<DsReleaseDvdConfig xmlns=\"http://torneTec.SetupGen.MasterSetup.Entities\"><DvdId>RLS_DVD1</DvdId>" +
                "<DsSelection><DsProductSetDefinitions><DsProductSetDefinition><UniqueProductSetName>DemoSet</UniqueProductSetName>" +
                "<SortOrder>1</SortOrder><Eulas><string>Demo_EULA</string></Eulas></DsProductSetDefinition></DsProductSetDefinitions></DsSelection>" +
                "<DsEulaConfigurations><DsEulaConfiguration><UniqueEulaName>Demo_EULA</UniqueEulaName><EulaVersion>2.0</EulaVersion>" +
                "<SequenceNumber>1</SequenceNumber><LoadFileName>Demo_EULA.rtf</LoadFileName></DsEulaConfiguration></DsEulaConfigurations></DsReleaseDvdConfig>");
        }

        public void Dispose()
        {
            try { Directory.Delete(dvd, true); } catch (IOException) { }
        }

        [Fact]
        public void EulasOfASelectedProductMustBeAcceptedInTheirVersion()
        {
            var products = new List<string> { "DemoSet" };

            // The torneTec EULA is always required; this release does not name a version for it.
            var accepted = new List<Tuple<string, string>> { Tuple.Create("torneTec_EULA", (string)null), Tuple.Create("Demo_EULA", "2.0") };
            // Accepted EULAs are passed as (name, version) pairs. A matching version gives true
            // and an empty message list.
            Assert.True(Validator.ValidateEulas(dvd, accepted, products, out var none));
            Assert.Empty(none);

            var olderVersion = new List<Tuple<string, string>> { Tuple.Create("torneTec_EULA", (string)null), Tuple.Create("Demo_EULA", "1.0") };
            // Accepting version 1.0 when 2.0 is configured fails with exactly one message.
            Assert.False(Validator.ValidateEulas(dvd, olderVersion, products, out var messages));
            Assert.Single(messages);
        }

        [Fact]
        public void InstallationSourceMustNotContainTheUnsupportedCharacters()
        {
            // The folder path itself contains no unsupported character, so it passes.
            Assert.True(Validator.ValidateInstallationSource(dvd, dvd, out _));
            // Appending "[1]" to the source path is enough to fail, and a non-empty message comes
            // back.
            Assert.False(Validator.ValidateInstallationSource(dvd + "[1]", dvd, out var message));
            Assert.NotEmpty(message);
        }
    }
}
