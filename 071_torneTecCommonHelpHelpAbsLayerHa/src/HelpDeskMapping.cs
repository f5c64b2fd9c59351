using System.Xml.Serialization;

namespace torneTec.Common.Help.HelpAbsLayerHandler
{
    /// <summary>
    /// Contents of a help mapping file (HelpDeskMapping.hmap), as HelpMappingReader deserializes it:
    /// the products a help installation serves, each with its versions.
    /// </summary>
    [XmlRoot("HelpDeskMapping")]
    public class HelpDeskMapping
    {
        [XmlElement("Products")]
        public HelpDeskMappingProducts Products { get; set; } = new HelpDeskMappingProducts();
    }

    public class HelpDeskMappingProducts
    {
        [XmlElement("Product")]
        public HelpDeskMappingProduct[] Product { get; set; }
    }

    public class HelpDeskMappingProduct
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlElement("Versions")]
        public HelpDeskMappingVersions Versions { get; set; } = new HelpDeskMappingVersions();
    }

    public class HelpDeskMappingVersions
    {
        [XmlElement("Version")]
        public HelpDeskMappingVersion[] Version { get; set; }
    }

    public class HelpDeskMappingVersion
    {
        [XmlAttribute("Major")]
        public int Major { get; set; }

        [XmlAttribute("Minor")]
        public int Minor { get; set; }
    }
}
