/*
 * Defines the XML model of a licence report: a LicenseReport root holding License entries, each
 * with an optional current container, optional borrow info and an optional list of borrowed items.
 * One XmlSerializer for the root type is built on first use and shared by Serialize and
 * LoadFromFile. Serialize renders the report as a string, SaveToFile writes that string to disk,
 * and LoadFromFile reads a file back into a new report.
 */
namespace torneTec.SessionManager.Licensing.Report.Licenses
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>Version of the licence report schema (attribute SchemaVersion).</summary>
    public enum SchemaVersion
    {
        /// <summary>
        /// This is the enum's only value, so a new report's SchemaVersion is Item11 and is written
        /// as "1.1"; an attribute with other text makes deserialization throw.
        /// </summary>
        [XmlEnum("1.1")]
        Item11,
    }

    /// <summary>A container named by its serial ("mask-serial") and its host.</summary>
    [XmlType(AnonymousType = true)]
    public class Container
    {
        [XmlAttribute]
        public string Serial { get; set; }

        [XmlAttribute]
        public string HostName { get; set; }
    }

    /// <summary>
    /// Report of the licences on the containers (root element LicenseReport), written and read
    /// as XML that the schema Report/LicenseReport.xsd describes.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class LicenseReport
    {
        /// <summary>
        /// Built on first use by Serializer and kept for the process, because constructing an
        /// XmlSerializer for a type is costly.
        /// </summary>
        private static XmlSerializer serializer;

        private static XmlSerializer Serializer => serializer ?? (serializer = new XmlSerializer(typeof(LicenseReport)));

        /// <summary>
        /// Starts as an empty list, so a report with no licences still writes an empty Licenses
        /// element; each entry is written as a License element.
        /// </summary>
        [XmlArrayItem("License", IsNullable = false)]
        public List<LicenseReportLicense> Licenses { get; set; } = new List<LicenseReportLicense>();

        [XmlAttribute]
        public SchemaVersion SchemaVersion { get; set; }

        [XmlAttribute]
        public DateTime Date { get; set; }

        [XmlAttribute]
        public string User { get; set; }

        [XmlAttribute]
        public string HostName { get; set; }

        [XmlAttribute]
        public string FirmCode { get; set; }

        public virtual string Serialize()
        {
            using (var writer = new StringWriter())
            {
                Serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            File.WriteAllText(fileName, Serialize());
        }

        /// <summary>
        /// Returns true with exception null on success; on any exception it returns false and hands
        /// the caught exception out. It calls the virtual one-argument overload, so overrides apply
        /// here too.
        /// </summary>
        public virtual bool SaveToFile(string fileName, out Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <summary>
        /// Opens the file as text and deserializes it with the shared serializer; malformed XML or
        /// a root other than LicenseReport makes Deserialize throw.
        /// </summary>
        public static LicenseReport LoadFromFile(string fileName)
        {
            using (var reader = File.OpenText(fileName))
            {
                return (LicenseReport)Serializer.Deserialize(reader);
            }
        }
    }

    [XmlType(AnonymousType = true)]
    public class LicenseReportLicense
    {
        public Container CurrentContainer { get; set; }

        public LicenseReportLicenseBorrowInfo BorrowInfo { get; set; }

        /// <summary>
        /// Unlike Licenses this list starts null, and a null list writes no BorrowedItems element
        /// at all.
        /// </summary>
        [XmlArrayItem("BorrowedItem", IsNullable = false)]
        public List<LicenseReportLicenseBorrowedItem> BorrowedItems { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Type { get; set; }

        [XmlAttribute]
        public string TicketID { get; set; }

        [XmlAttribute]
        public string LicenseIdentifier { get; set; }

        [XmlAttribute]
        public string ComponentIdentifier { get; set; }

        [XmlAttribute]
        public string ProductCode { get; set; }

        [XmlAttribute]
        public string LicenseQuantity { get; set; }

        [XmlAttribute]
        public string LingerTime { get; set; }

        /// <summary>
        /// Written only when FeatureMapSpecified is true, and set true on reading when the
        /// attribute is present. So FeatureMap 0 with Specified false writes nothing, while with
        /// Specified true it writes FeatureMap="0".
        /// </summary>
        [XmlAttribute]
        public uint FeatureMap { get; set; }

        [XmlIgnore]
        public bool FeatureMapSpecified { get; set; }

        [XmlAttribute]
        public bool IsLocal { get; set; }

        [XmlIgnore]
        public bool IsLocalSpecified { get; set; }

        [XmlAttribute]
        public bool IsBorrowable { get; set; }

        [XmlIgnore]
        public bool IsBorrowableSpecified { get; set; }

        [XmlAttribute]
        public bool IsBorrowed { get; set; }

        [XmlIgnore]
        public bool IsBorrowedSpecified { get; set; }

        /// <summary>
        /// Same Specified pairing: a default DateTime is left out unless ActivationTimeSpecified is
        /// set.
        /// </summary>
        [XmlAttribute]
        public DateTime ActivationTime { get; set; }

        [XmlIgnore]
        public bool ActivationTimeSpecified { get; set; }

        [XmlAttribute]
        public DateTime ExpirationTime { get; set; }

        [XmlIgnore]
        public bool ExpirationTimeSpecified { get; set; }

        [XmlAttribute]
        public DateTime MaintenancePeriodStart { get; set; }

        [XmlIgnore]
        public bool MaintenancePeriodStartSpecified { get; set; }

        [XmlAttribute]
        public DateTime MaintenancePeriodEnd { get; set; }

        [XmlIgnore]
        public bool MaintenancePeriodEndSpecified { get; set; }

        [XmlAttribute]
        public DateTime UsagePeriodStartTime { get; set; }

        [XmlIgnore]
        public bool UsagePeriodStartTimeSpecified { get; set; }

        [XmlAttribute]
        public DateTime UsagePeriodEndTime { get; set; }

        [XmlIgnore]
        public bool UsagePeriodEndTimeSpecified { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public class LicenseReportLicenseBorrowInfo
    {
        [XmlAttribute]
        public string BorrowID { get; set; }

        [XmlAttribute]
        public string SourceContainer { get; set; }

        [XmlAttribute]
        public DateTime ExpirationTime { get; set; }

        [XmlIgnore]
        public bool ExpirationTimeSpecified { get; set; }

        [XmlAttribute]
        public bool Expired { get; set; }

        [XmlIgnore]
        public bool ExpiredSpecified { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public class LicenseReportLicenseBorrowedItem
    {
        [XmlAttribute]
        public string BorrowID { get; set; }

        /// <summary>
        /// Has no Specified partner, so it is always written, DateTime.MinValue included when never
        /// set.
        /// </summary>
        [XmlAttribute]
        public DateTime BorrowTime { get; set; }

        [XmlAttribute]
        public DateTime ExpirationTime { get; set; }

        [XmlIgnore]
        public bool ExpirationTimeSpecified { get; set; }

        /// <summary>
        /// A plain string here, not the Container type used by CurrentContainer.
        /// </summary>
        [XmlAttribute]
        public string Container { get; set; }
    }
}
