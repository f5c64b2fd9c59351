/*
 * Checks how ManifestReader finds testbench and framework implementations in the manifests of a
 * folder. It covers several manifest namespaces, how global registration is detected, and what the
 * exact-version flag does. TestbenchManifest builds one manifest that holds both a testbench entry
 * and a framework entry. Each test writes it into a fresh temporary folder, which Dispose deletes.
 */
using System;
using System.IO;
using CYREVIK.XIL.Implementation.ManifestReader;
using Xunit;

namespace Tests.ManifestReaderParts
{
    public class ManifestReaderTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h2_manifests_" + Guid.NewGuid().ToString("N"));

        public ManifestReaderTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Both the namespace and the name of the version attribute are parameters. The testbench
        /// entry has an AssemblyPath and the framework entry has none, and the tests show that this
        /// decides IsGlobalRegistered.
        /// </summary>
        internal static string TestbenchManifest(string ns, string xilAttribute, string xilVersion) =>
            "<ImplementationManifest xmlns=\"" + ns + "\">" +
            "<NetTestbenchImplementation VendorName=\"Vendor\" ProductName=\"Bench\" ProductVersion=\"1.0\" " + xilAttribute + "=\"" + xilVersion + "\">" +
            "<AssemblyName>Bench.Impl</AssemblyName><AssemblyPath>/opt/bench</AssemblyPath>" +
            "<TestbenchClassName>Bench.Impl.Testbench</TestbenchClassName></NetTestbenchImplementation>" +
            "<NetFrameworkImplementation VendorName=\"Vendor\" ProductVersion=\"3.0\" " + xilAttribute + "=\"" + xilVersion + "\">" +
            "<AssemblyName>Fw.Impl</AssemblyName><FrameworkClassName>Fw.Impl.Framework</FrameworkClassName></NetFrameworkImplementation>" +
            "</ImplementationManifest>";

        [Fact]
        public void SearchTestbenchImplementation_FindsTheBenchOfAManifestInTheGivenFolder()
        {
            File.WriteAllText(Path.Combine(folder, "bench.imf"), TestbenchManifest("http://www.cyrevik.net/XIL/ImplementationManifest/2.1", "XILVersion", "2.1.0"));

            ImplementationInfo info = new ManifestReader(folder).SearchTestbenchImplementation("Vendor", "Bench", "1.0", "2.1.0", true);

            Assert.Equal("Bench.Impl.Testbench", info.ClassName);
            Assert.False(info.IsGlobalRegistered);
            // The full path is AssemblyPath, a backslash and AssemblyName plus ".dll", whatever
            // the platform's path separator.
            Assert.Equal("/opt/bench\\Bench.Impl.dll", info.FullAssemblyPath);
        }

        [Fact]
        public void SearchFrameworkImplementation_ReadsTheOlderSchemasAndGlobalRegistration()
        {
            File.WriteAllText(Path.Combine(folder, "a.imf"), TestbenchManifest("http://www.cyrevik.net/XIL/ImplementationManifest/2.0", "XILVersion", "2.0.0"));

            ImplementationInfo info = new ManifestReader(folder).SearchFrameworkImplementation("Vendor", "3.0", "2.0.0", true);

            Assert.Equal("Fw.Impl.Framework", info.ClassName);
            // The framework entry has no AssemblyPath, so it is reported as globally registered.
            Assert.True(info.IsGlobalRegistered);
            // Without a version or public key token in the manifest, those fields of the qualified
            // name stay empty.
            Assert.Equal("Fw.Impl, Version=, Culture=neutral, PublicKeyToken=", info.QualifiedAssemblyName);
        }

        [Fact]
        public void Search_ExactXilVersionMustMatch_OtherwiseTheCandidateIsTaken()
        {
            File.WriteAllText(Path.Combine(folder, "b.imf"), TestbenchManifest("http://www.cyrevik.net/XIL/ImplementationManifest/2.0.2", "XILVersion", "2.0.2"));
            var reader = new ManifestReader(folder);

            // With the last argument true, the XIL version must match exactly: 2.2.0 differs from
            // the manifest's 2.0.2, so a plain Exception is thrown (Assert.Throws checks the exact
            // type).
            Assert.Throws<Exception>(() => reader.SearchTestbenchImplementation("Vendor", "Bench", "1.0", "2.2.0", true));
            // With exact matching off, the entry for 2.0.2 is accepted for a request of 2.2.0.
            Assert.Equal("Bench.Impl.Testbench", reader.SearchTestbenchImplementation("Vendor", "Bench", "1.0", "2.2.0", false).ClassName);
            // A product name that no manifest contains still fails when exact matching is off.
            Assert.Throws<Exception>(() => reader.SearchTestbenchImplementation("Vendor", "Other", "1.0", "2.2.0", false));
        }

        [Fact]
        public void ManifestReader_FolderWithoutManifestsFails()
        {
            // An empty folder fails with some exception; ThrowsAny accepts any type derived from
            // Exception.
            Assert.ThrowsAny<Exception>(() => new ManifestReader(folder).SearchTestbenchImplementation("Vendor", "Bench", "1.0", "2.1.0", false));
        }
    }
}
