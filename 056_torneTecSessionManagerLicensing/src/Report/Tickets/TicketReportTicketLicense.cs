/*
 * Maps one licence entry of a ticket report to and from XML with XmlSerializer. The licence's
 * scalar facts become attributes, while its two containers become child elements holding a serial
 * and a host name. Optional attributes are governed by paired Specified flags, so a caller must
 * set both the value and its flag for it to be written.
 */
namespace torneTec.SessionManager.Licensing.Report.Tickets
{
    using System.Xml.Serialization;

    /// <summary>Version of the ticket report schema (attribute SchemaVersion).</summary>
    public enum SchemaVersion
    {
        /// <summary>
        /// XmlSerializer writes and reads Item11 as the text 1.1, and any other text in that
        /// attribute fails deserialization.
        /// </summary>
        [XmlEnum("1.1")]
        Item11,
    }

    /// <summary>A container named by its serial ("mask-serial").</summary>
    [XmlType(AnonymousType = true)]
    public class Container
    {
        [XmlAttribute]
        public string Serial { get; set; }

        [XmlAttribute]
        public string HostName { get; set; }
    }

    /// <summary>The main licence of a ticket in a ticket report.</summary>
    [XmlType(AnonymousType = true)]
    public class TicketReportTicketLicense
    {
        /// <summary>
        /// Without XmlAttribute, both containers serialize as child elements, and a null container
        /// is left out.
        /// </summary>
        public Container CurrentContainer { get; set; }

        public Container RecentContainer { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string LicenseIdentifier { get; set; }

        /// <summary>
        /// Flags with no Specified partner are written every time, false included, and read as
        /// false when the attribute is absent.
        /// </summary>
        [XmlAttribute]
        public bool IsActivated { get; set; }

        [XmlAttribute]
        public bool CanBeActivated { get; set; }

        [XmlAttribute]
        public bool CanBeDeactivated { get; set; }

        [XmlAttribute]
        public bool CanBeUpdated { get; set; }

        [XmlAttribute]
        public bool IsConfirmed { get; set; }

        /// <summary>
        /// XmlSerializer writes IsConfirmed only when this is true, and sets this to true when the
        /// attribute is read, so false here means absent rather than unconfirmed.
        /// </summary>
        [XmlIgnore]
        public bool IsConfirmedSpecified { get; set; }

        [XmlAttribute]
        public string LicenseQuantity { get; set; }

        [XmlAttribute]
        public string ProductCode { get; set; }

        [XmlAttribute]
        public bool IsLocal { get; set; }

        [XmlIgnore]
        public bool IsLocalSpecified { get; set; }

        [XmlAttribute]
        public System.DateTime MaintenancePeriodEnd { get; set; }

        [XmlIgnore]
        public bool MaintenancePeriodEndSpecified { get; set; }

        [XmlAttribute]
        public System.DateTime ExpirationTime { get; set; }

        [XmlIgnore]
        public bool ExpirationTimeSpecified { get; set; }

        [XmlAttribute]
        public string LingerTime { get; set; }

        [XmlAttribute]
        public string UsagePeriod { get; set; }
    }
}
