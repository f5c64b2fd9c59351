/*
 * Writes HelpDeskMapping.hmap files under release-named folders in a temporary folder, hands their
 * paths to a PathProvider built without its constructor, and runs HelpMappingReader.Read over
 * them. The tests check that the reader keys the mappings by path with the newest first, and ties
 * each path to its release folder name. They also check that it collects the products found in
 * more than one release, and that it skips a listed path whose file is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.Common.Help.HelpAbsLayerHandler;
using torneTec.Common.Help.HelpAbsLayerHelper;
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using Xunit;

namespace torneTec.Tests.Part071
{
    /// <summary>
    /// Reads help mapping files (HelpDeskMapping.hmap) of two help releases.
    /// </summary>
    public class HelpMappingReaderTests
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "hmap-" + Guid.NewGuid().ToString("N"));

        [Fact]
        public void ReadsMappingsWithTheirReleasesAndFindsProductsSpreadOverReleases()
        {
            // Each tuple gives a product name with the major and minor version written into the
            // mapping.
            var older = WriteMapping("RLS2023-A", ("ControlDesk", 7, 2));
            var newer = WriteMapping("RLS2024-B", ("ModelDesk", 5, 0), ("ControlDesk", 7, 2));
            var logger = new FileLogger(Path.Combine(folder, "reader.log"));
            // The path provider asks the installed session manager for the help installations; here
            // it is handed their mapping files, oldest first, as PathProvider.Initialize lists them.
            var pathProvider = (PathProvider)FormatterServices.GetUninitializedObject(typeof(PathProvider));
            // GetUninitializedObject skips the constructor, so Initialize never queries the
            // installed session manager. The path list, oldest first, is then set on the property
            // through reflection.
            typeof(PathProvider).GetProperty(nameof(PathProvider.HelpMappingPaths))
                .SetValue(pathProvider, new List<string> { older, newer });
            var reader = new HelpMappingReader(logger, pathProvider);

            reader.Read();

            // Keys come out in the reverse of the input order, so the newest release is first.
            Assert.Equal(new[] { newer, older }, reader.HelpMappings.Keys.ToArray());
            // The release is the name of the folder two levels above the mapping file.
            Assert.Equal("RLS2024-B", reader.HelpMappingReleaseAllocation[newer]);
            Assert.Equal("RLS2023-A", reader.HelpMappingReleaseAllocation[older]);
            Assert.Equal(new[] { "ModelDesk", "ControlDesk" }, reader.HelpMappings[newer].Products.Product.Select(p => p.Name).ToArray());

            // ControlDesk 7.2 stands in both releases, ModelDesk in one only.
            Assert.Equal(2, reader.ReleaseSpreadProducts.Count);
            // The list holds one entry for each release that carries the product, so the one
            // shared product gives two entries with the same name.
            Assert.All(reader.ReleaseSpreadProducts, p => Assert.Equal("ControlDesk", p.Name));
            // A product id that is present returns the whole dictionary instance, while a blank id
            // returns null.
            Assert.Same(reader.HelpMappings, reader.SelectHelpMappings(new Command { ProductUniqueId = "ModelDesk" }));
            Assert.Null(reader.SelectHelpMappings(new Command { ProductUniqueId = " " }));

            // The help location is the newest mapping's release folder with a trailing separator.
            Assert.Equal(Path.Combine(folder, "RLS2024-B") + Path.DirectorySeparatorChar, reader.ReadPathToHelpLocation(reader.HelpMappings.First()));
        }

        [Fact]
        public void MissingMappingFileIsSkippedAndTheOthersAreRead()
        {
            var older = WriteMapping("RLS2023-A", ("ControlDesk", 7, 2));
            // No file is written at this path, but it stays in the list between the other two.
            var removed = Path.Combine(folder, "RLS2023-B", "Main", "HelpDeskMapping.hmap");
            var newer = WriteMapping("RLS2024-B", ("ControlDesk", 7, 2));
            var pathProvider = (PathProvider)FormatterServices.GetUninitializedObject(typeof(PathProvider));
            typeof(PathProvider).GetProperty(nameof(PathProvider.HelpMappingPaths))
                .SetValue(pathProvider, new List<string> { older, removed, newer });
            var reader = new HelpMappingReader(new FileLogger(Path.Combine(folder, "reader.log")), pathProvider);

            reader.Read();

            // The absent file is neither a key nor a cause of an exception, and the two files that
            // exist are still read.
            Assert.Equal(new[] { newer, older }, reader.HelpMappings.Keys.ToArray());
            Assert.Equal(2, reader.ReleaseSpreadProducts.Count);
        }

        private string WriteMapping(string release, params (string Name, int Major, int Minor)[] products)
        {
            var path = Path.Combine(folder, release, "Main", "HelpDeskMapping.hmap");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var entries = string.Concat(products.Select(p =>
                $"<Product Name=\"{p.Name}\"><Versions><Version Major=\"{p.Major}\" Minor=\"{p.Minor}\" /></Versions></Product>"));
            // Each file holds only the Products element that the reader's assertions look at.
            File.WriteAllText(path, $"<?xml version=\"1.0\" encoding=\"utf-8\"?><HelpDeskMapping><Products>{entries}</Products></HelpDeskMapping>");
            return path;
        }
    }
}
