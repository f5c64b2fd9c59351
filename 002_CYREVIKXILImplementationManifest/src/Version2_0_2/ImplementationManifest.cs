/*
 * Describes the XML shape of a version 2.0.2 implementation manifest for XmlSerializer. The root
 * ImplementationManifest holds any number of NetTestbenchImplementation and
 * NetFrameworkImplementation entries, each mapped to one of the two entry classes below. All names
 * are bound to the 2.0.2 namespace URI, so a 2.0 document does not map onto these classes even
 * though the members match. Vendor, product and XIL version are XML attributes of an entry, while
 * assembly identity, path and class name are child elements.
 */
namespace CYREVIK.XIL.Implementation.ManifestReader.Version2_0_2
{
    using System.Xml.Serialization;

    /// <summary>
    /// Implementation manifest of schema version 2.0.2: the .NET test bench and framework
    /// implementations that a manifest registers.
    /// </summary>
    [XmlType(AnonymousType = true, Namespace = "http://www.cyrevik.net/XIL/ImplementationManifest/2.0.2")]
    [XmlRoot(Namespace = "http://www.cyrevik.net/XIL/ImplementationManifest/2.0.2", IsNullable = false)]
    public partial class ImplementationManifest
    {
        /// <summary>
        /// Each NetTestbenchImplementation element sitting directly under the root, with no wrapper
        /// element, becomes one array entry in document order.
        /// </summary>
        [XmlElement("NetTestbenchImplementation")]
        public NetTestbenchImplementationType[] NetTestbenchImplementation { get; set; }

        [XmlElement("NetFrameworkImplementation")]
        public NetFrameworkImplementationType[] NetFrameworkImplementation { get; set; }
    }

    [XmlType(Namespace = "http://www.cyrevik.net/XIL/ImplementationManifest/2.0.2")]
    public partial class NetTestbenchImplementationType
    {
        [XmlAttribute]
        public string VendorName { get; set; }

        [XmlAttribute]
        public string ProductName { get; set; }

        [XmlAttribute]
        public string ProductVersion { get; set; }

        /// <summary>
        /// Here the property is spelled XILVersion, unlike XilVersion in the 2.0 classes, so code
        /// that copies between the two versions must map the names by hand.
        /// </summary>
        [XmlAttribute("XILVersion")]
        public string XILVersion { get; set; }

        /// <summary>
        /// Unattributed properties become child elements with the property name in the 2.0.2
        /// namespace.
        /// </summary>
        public string AssemblyName { get; set; }

        public string AssemblyVersion { get; set; }

        public string AssemblyKeyToken { get; set; }

        public string AssemblyCulture { get; set; }

        public string AssemblyPath { get; set; }

        public string TestbenchClassName { get; set; }
    }

    [XmlType(Namespace = "http://www.cyrevik.net/XIL/ImplementationManifest/2.0.2")]
    public partial class NetFrameworkImplementationType
    {
        [XmlAttribute]
        public string VendorName { get; set; }

        [XmlAttribute]
        public string ProductVersion { get; set; }

        [XmlAttribute("XILVersion")]
        public string XILVersion { get; set; }

        public string AssemblyName { get; set; }

        public string AssemblyVersion { get; set; }

        public string AssemblyKeyToken { get; set; }

        public string AssemblyCulture { get; set; }

        public string AssemblyPath { get; set; }

        public string FrameworkClassName { get; set; }
    }
}
