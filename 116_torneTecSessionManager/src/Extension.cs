using System.Xml.Serialization;
using torneTec.SessionManager.Configuration;
using torneTec.SessionManager.Interfaces;

namespace torneTec.SessionManager
{
    /// <summary>
    /// A maintenance extension (hotfix, patch, service pack, add-on) of a product: installed, or
    /// offered as a software update for one installation (element MaintenanceExtension of the
    /// update catalogue and of an installations configuration).
    /// </summary>
    public class Extension : IProductExtension, IVersionable
    {
        public TargetInstallation TargetInstallation { get; set; } = new TargetInstallation();

        [XmlAttribute]
        public string ID { get; set; }

        [XmlAttribute]
        public string DisplayName { get; set; }

        [XmlAttribute]
        public string Description { get; set; }

        [XmlAttribute]
        public ExtensionKind Kind { get; set; }

        [XmlAttribute]
        public string FileName { get; set; }

        [XmlAttribute]
        public string FilePath { get; set; }

        [XmlAttribute]
        public int MajorVersion { get; set; }

        [XmlAttribute]
        public int MinorVersion { get; set; }

        [XmlAttribute]
        public int MaintenanceVersion { get; set; }

        [XmlAttribute]
        public int BuildVersion { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        /// <summary>Release (or installation) date as the catalogue states it.</summary>
        [XmlAttribute]
        public string Date { get; set; }

        [XmlAttribute]
        public string User { get; set; }

        [XmlAttribute]
        public string DownloadURL { get; set; }

        [XmlAttribute]
        public string InformationPageURL { get; set; }

        /// <summary>True when the update requires a valid software maintenance service (SMS).</summary>
        [XmlAttribute]
        public bool SMSRequired { get; set; }

        [XmlAttribute]
        public int SubBuildVersion { get; set; }

        /// <summary>The readme text of the update.</summary>
        public string Readme { get; set; }

        /// <summary>The legal information (licence terms) of the update.</summary>
        public string LegalInformation { get; set; }

        [XmlIgnore]
        public bool DescriptionSpecified => !string.IsNullOrEmpty(Description);

        [XmlIgnore]
        public bool FilePathSpecified => !string.IsNullOrEmpty(FilePath);

        [XmlIgnore]
        public bool ReadmeSpecified => !string.IsNullOrEmpty(Readme);

        [XmlIgnore]
        public bool LegalInformationSpecified => !string.IsNullOrEmpty(LegalInformation);

        [XmlIgnore]
        public bool InformationPageURLSpecified => !string.IsNullOrEmpty(InformationPageURL);

        /// <summary>The release date (<see cref="Date"/>), or DateTime.MinValue when it can't be read.</summary>
        [XmlIgnore]
        public System.DateTime PublishDate => System.DateTime.TryParse(Date, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out System.DateTime date) ? date : System.DateTime.MinValue;

        /// <summary>The product the extension belongs to, when installed.</summary>
        [XmlIgnore]
        public IProduct Product { get; set; }
    }
}
