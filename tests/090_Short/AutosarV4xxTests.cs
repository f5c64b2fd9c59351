using System.IO;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using SwBaseType = torneTec.DomainClasses.Autosar.V4xx.Implementation.SwBaseType;
using Xunit;

namespace Tests.AutosarV4xx
{
    public class AutosarV4xxTests
    {
        private const string Arxml =
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
            "<AUTOSAR xmlns=\"http://autosar.org/schema/r4.0\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " +
            "xsi:schemaLocation=\"http://autosar.org/schema/r4.0 AUTOSAR_4-1-2.xsd\">\n" +
            "  <AR-PACKAGES>\n" +
            "    <AR-PACKAGE>\n" +
            "      <SHORT-NAME>Types</SHORT-NAME>\n" +
            "      <ELEMENTS>\n" +
            "        <SW-BASE-TYPE>\n" +
            "          <SHORT-NAME>Uint8</SHORT-NAME>\n" +
            "          <CATEGORY>FIXED_LENGTH</CATEGORY>\n" +
            "        </SW-BASE-TYPE>\n" +
            "      </ELEMENTS>\n" +
            "    </AR-PACKAGE>\n" +
            "  </AR-PACKAGES>\n" +
            "</AUTOSAR>\n";

        [Fact]
        public void Factory_CreatesElementsAndPackageTakesThemAsChildren()
        {
            GalroDorPackage package = V4xxMain.Factory.CreateArPackage("Types");
            ISwBaseType baseType = V4xxMain.Factory.CreateSwBaseType("Uint8");
            package.Elements.Add(baseType);

            Assert.Equal("Types", package.ShortName);
            Assert.Equal("Uint8", baseType.ShortName);
            Assert.Same(package.Elements, baseType.ParentElement);
            Assert.IsType<SwBaseType>(baseType);
        }

        [Fact]
        public void Arxml_V4File_ReadsIntoModel()
        {
            string file = Path.Combine(Path.GetTempPath(), "h22_v4_" + System.Guid.NewGuid().ToString("N") + ".arxml");
            File.WriteAllText(file, Arxml);
            try
            {
                // The document picks the V4 schema descriptor from the file's namespace and schema
                // location, validates against its schema and lets the V4xx root element read the file.
                var document = new AutosarXmlDocument(file);
                document.PreLoadXmlFile();
                Assert.Equal("http://autosar.org/schema/r4.0", document.SchemaDescriptor.NamespaceUrl);
                document.ReadXmlFile();

                IAutosarRootElement root = document.RootElement;
                var settings = new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true };
                var autosar = Assert.IsAssignableFrom<IAutosar>(root);
                Assert.Single(autosar.ArPackages);
                Assert.Equal("Types", autosar.ArPackages[0].ShortName);
                var baseType = Assert.IsAssignableFrom<ISwBaseType>(Assert.Single(autosar.ArPackages[0].Elements));
                Assert.Equal("Uint8", baseType.ShortName);
                Assert.Equal("FIXED_LENGTH", baseType.Category);

                // Written back through the document and read again, the package keeps its element.
                string written;
                using (var stream = new MemoryStream())
                {
                    document.WriteXmlStream(stream);
                    written = System.Text.Encoding.UTF8.GetString(stream.ToArray());
                }
                Assert.Contains("<SW-BASE-TYPE>", written);
                IAutosarRootElement reread = document.SchemaDescriptor.CreateRootElement();
                using (XmlReader reader = XmlReader.Create(new StringReader(written.TrimStart('\uFEFF')), settings))
                {
                    reader.MoveToContent();
                    reread.ReadFromXml(reader);
                }
                var rereadPackage = Assert.Single(((IAutosar)reread).ArPackages);
                Assert.Equal("Uint8", Assert.Single(rereadPackage.Elements).ShortName);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
