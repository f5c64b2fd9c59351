/*
 * Checks that FrameworkFactory, pointed at a folder, reads the implementation manifest found there
 * and loads the framework class it names, and that it fails for an unknown XIL version or a
 * missing folder. The constructor writes one manifest into a fresh temporary folder and Dispose
 * deletes it. xUnit builds a new instance for each test, so each test gets its own folder.
 */
using System;
using System.IO;
using CYREVIK.XIL.Implementation.FrameworkFactory.Framework;
using CYREVIK.XIL.Interfaces.Framework.Error;
using Xunit;

namespace Tests.FrameworkFactoryParts
{
    public class FrameworkFactoryTests : IDisposable
    {
        /// <summary>
        /// The GUID suffix gives each instance its own folder, so no test sees another test's
        /// manifest.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h2_fw_manifests_" + Guid.NewGuid().ToString("N"));

        public FrameworkFactoryTests()
        {
            Directory.CreateDirectory(folder);
            // The framework assembly built with the tests, registered by path.
            string path = Path.GetDirectoryName(typeof(CYREVIK.XIL.Implementation.Framework.Framework.Framework).Assembly.Location);
            // SortableProductVersion "1.2.3" comes back from GetAvailableFrameworks as the ushort
            // array {1, 2, 3}.
            File.WriteAllText(Path.Combine(folder, "framework.imf"),
                "<ImplementationManifest xmlns=\"http://www.cyrevik.net/XIL/ImplementationManifest/2.1\">" +
                "<NetFrameworkImplementation VendorName=\"CYREVIK\" ProductVersion=\"1.0\" XILVersion=\"2.1.0\" SortableProductVersion=\"1.2.3\">" +
                "<AssemblyName>CYREVIK.XIL.Implementation.Framework</AssemblyName><AssemblyPath>" + path + "</AssemblyPath>" +
                "<FrameworkClassName>CYREVIK.XIL.Implementation.Framework.Framework.Framework</FrameworkClassName>" +
                "</NetFrameworkImplementation></ImplementationManifest>");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void CreateVendorSpecificFramework2_LoadsTheFrameworkThatTheManifestNames()
        {
            var factory = new FrameworkFactory(folder);

            var framework = factory.CreateVendorSpecificFramework2("CYREVIK", "1.0", "2.1.0");

            Assert.IsType<CYREVIK.XIL.Implementation.Framework.Framework.Framework>(framework);
            // Assert.Single holds because the folder contains exactly one manifest.
            var info = Assert.Single(factory.GetAvailableFrameworks());
            Assert.Equal("2.1.0", info.XILVersion);
            Assert.Equal(new ushort[] { 1, 2, 3 }, info.SortableProductVersion);
        }

        [Fact]
        public void CreateVendorSpecificFramework_UnknownOrUnreadableFails()
        {
            // The manifest names XIL version 2.1.0, so asking for 9.9.9 finds no match and throws
            // FrameworkException_impl.
            Assert.Throws<CYREVIK.XIL.Implementation.Framework.Error.FrameworkException_impl>(
                () => new FrameworkFactory(folder).CreateVendorSpecificFramework2("CYREVIK", "1.0", "9.9.9"));
            // A folder that does not exist gives an empty list, not an exception.
            var missing = new FrameworkFactory(Path.Combine(folder, "missing"));
            Assert.Empty(missing.GetAvailableFrameworks());
            var error = Assert.IsAssignableFrom<FrameworkException>(Record.Exception(() => missing.CreateVendorSpecificFramework("CYREVIK", "1.0")));
            // Creating a framework from the empty list fails with error code 13000.
            Assert.Equal(13000UL, error.Code);
        }
    }
}
