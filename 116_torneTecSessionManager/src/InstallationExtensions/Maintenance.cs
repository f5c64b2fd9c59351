/*
 * Reads and writes the update catalogue as XML through one shared XmlSerializer. LoadFromFile
 * reads the whole file and passes the text to LoadFromString, and SaveToFile serializes into
 * memory before writing the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using torneTec.SessionManager.Configuration;

namespace torneTec.SessionManager.InstallationExtensions
{
    /// <summary>
    /// The update catalogue: the software updates (maintenance extensions) that the update server
    /// (or a custom file) offers, e.g.
    /// <c>&lt;Maintenance Date="2024-05-01T00:00:00"&gt;&lt;MaintenanceExtension ID="..." DisplayName="..." SMSRequired="false"&gt;&lt;TargetInstallation ID="..."/&gt;&lt;/MaintenanceExtension&gt;&lt;/Maintenance&gt;</c>.
    /// </summary>
    [XmlRoot("Maintenance", Namespace = "", IsNullable = false)]
    public class Maintenance
    {
        private static XmlSerializer serializer;

        /// <summary>
        /// Created on first access and then reused, because building an XmlSerializer is costly.
        /// </summary>
        private static XmlSerializer Serializer => serializer ?? (serializer = new XmlSerializer(typeof(Maintenance)));

        /// <summary>
        /// Each MaintenanceExtension element directly under the root becomes one item, with no
        /// wrapping list element.
        /// </summary>
        [XmlElement("MaintenanceExtension")]
        public List<Extension> Items { get; set; } = new List<Extension>();

        [XmlAttribute]
        public DateTime Date { get; set; }

        [XmlAttribute]
        public DateTime LowerBoundary { get; set; }

        /// <summary>
        /// When this is false, the serializer leaves LowerBoundary out; when reading, it is set
        /// true only if the attribute is present.
        /// </summary>
        [XmlIgnore]
        public bool LowerBoundarySpecified { get; set; }

        public static Maintenance LoadFromString(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                // Deserialize throws InvalidOperationException if the root is not Maintenance in
                // the empty namespace.
                return (Maintenance)Serializer.Deserialize(reader);
            }
        }

        public static Maintenance LoadFromFile(string fileName) => LoadFromString(File.ReadAllText(fileName));

        public void SaveToFile(string fileName)
        {
            // The file is only written after serialization has fully succeeded.
            using (var writer = new StringWriter())
            {
                Serializer.Serialize(writer, this);
                File.WriteAllText(fileName, writer.ToString());
            }
        }
    }
}
