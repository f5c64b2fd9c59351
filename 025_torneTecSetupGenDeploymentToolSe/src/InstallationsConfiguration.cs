/*
 * Maps the installation manager's configuration XML onto classes for XmlSerializer, covering only
 * the maintenance extension list. Each extension carries its file, version and URL data as
 * attributes and names its target installation in a child element.
 */
using System.Xml.Serialization;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    /// Content of an InstallationsConfiguration.xml or AvailablePatches.xml (the installation
    /// manager's list of available maintenance extensions), with the members that
    /// <see cref="DTSConfigurationUpdater"/> reads.
    /// </summary>
    [XmlRoot("InstallationsConfiguration")]
    public class InstallationsConfiguration
    {
        public AvailableMaintenanceExtensions AvailableMaintenanceExtensions { get; set; }
    }

    public class AvailableMaintenanceExtensions
    {
        /// <summary>
        /// MaintenanceExtension elements sit directly under AvailableMaintenanceExtensions; none
        /// leaves Items null.
        /// </summary>
        [XmlElement("MaintenanceExtension")]
        public MaintenanceExtension[] Items { get; set; }
    }

    public class MaintenanceExtension
    {
        [XmlAttribute] public string ID { get; set; }
        [XmlAttribute] public string FileName { get; set; }
        [XmlAttribute] public string FilePath { get; set; }
        /// <summary>
        /// Version parts stay text, so comparing them as strings puts "10" before "9".
        /// </summary>
        [XmlAttribute] public string MajorVersion { get; set; }
        [XmlAttribute] public string MinorVersion { get; set; }
        [XmlAttribute] public string MaintenanceVersion { get; set; }
        [XmlAttribute] public string BuildVersion { get; set; }
        [XmlAttribute] public string DownloadURL { get; set; }
        [XmlAttribute] public string InformationPageURL { get; set; }
        /// <summary>
        /// Read as xs:boolean: true, false, 1 or 0; other text fails the read, and an absent
        /// attribute gives false.
        /// </summary>
        [XmlAttribute] public bool SMSRequired { get; set; }
        public TargetInstallation TargetInstallation { get; set; }
    }

    public class TargetInstallation
    {
        [XmlAttribute] public string ID { get; set; }
    }
}
