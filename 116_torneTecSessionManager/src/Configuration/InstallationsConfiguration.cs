using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using torneTec.SessionManager.InstallationExtensions;

namespace torneTec.SessionManager.Configuration
{
    /// <summary>
    /// The installations of a computer and the software updates (maintenance extensions)
    /// available for them, as saved to and loaded from an InstallationsConfiguration XML file.
    /// </summary>
    [XmlRoot("InstallationsConfiguration", Namespace = "", IsNullable = false)]
    public class InstallationsConfiguration
    {
        private static XmlSerializer serializer;

        private static XmlSerializer Serializer => serializer ?? (serializer = new XmlSerializer(typeof(InstallationsConfiguration)));

        public InstallationsConfiguration()
        {
        }

        /// <summary>The configuration of the installation sets that the session manager knows.</summary>
        public InstallationsConfiguration(InstallationSetServer sessionManager)
        {
            Date = DateTime.UtcNow;
            User = Environment.UserName;
            ComputerName = Environment.MachineName;
            foreach (InstallationSet set in sessionManager.InstallationSets)
            {
                Installations.Add(new InstallationConfigurationInfo
                {
                    ID = set.GUID,
                    DisplayName = set.DisplayName,
                    RootDirectory = set.RootDirectory,
                    Release = set.Release,
                    Version = set.Version,
                    IsActive = set.IsActive,
                    InstallationType = set.Type.ToString(),
                    MatlabIntegrations = MatlabConfigurationInfo.ForInstallation(set.RootDirectory),
                    Products = set.Products.Select(p => new ProductConfigurationInfo { UniqueName = p.UniqueName, DisplayName = p.DisplayName, Version = p.CreateVersionString() }).ToList(),
                });
            }
        }

        [XmlArrayItem("Installation", IsNullable = false)]
        public List<InstallationConfigurationInfo> Installations { get; set; } = new List<InstallationConfigurationInfo>();

        public AvailableMaintenanceExtensions AvailableMaintenanceExtensions { get; set; }

        [XmlIgnore]
        public bool AvailableMaintenanceExtensionsSpecified => AvailableMaintenanceExtensions != null;

        /// <summary>Differences to another configuration (see <see cref="AppendDeviation"/>).</summary>
        public Deviation Deviation { get; set; }

        [XmlAttribute]
        public DateTime Date { get; set; }

        [XmlAttribute]
        public string User { get; set; }

        [XmlAttribute]
        public string ComputerName { get; set; }

        [XmlAttribute]
        public string DisplayName { get; set; }

        [XmlAttribute]
        public string Description { get; set; }

        /// <summary>This configuration (the view models read the installations through it).</summary>
        [XmlIgnore]
        public InstallationsConfiguration Configuration => this;

        /// <summary>True when every installation of the configuration is installed on this computer.</summary>
        [XmlIgnore]
        public bool CanApplyConfiguration => Installations.All(installation =>
            InstallationSetServer.Instance.InstallationSets.Any(s => string.Equals(s.GUID, installation.ID, StringComparison.OrdinalIgnoreCase)));

        /// <summary>The file this configuration was loaded from, or null.</summary>
        [XmlIgnore]
        public string SourceFileName { get; private set; }

        public static InstallationsConfiguration LoadFromFile(string fileName)
        {
            using (var reader = File.OpenText(fileName))
            {
                var result = (InstallationsConfiguration)Serializer.Deserialize(reader);
                result.SourceFileName = fileName;
                return result;
            }
        }

        public string Serialize()
        {
            using (var writer = new StringWriter())
            {
                Serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }

        public void SaveToFile(string fileName)
        {
            File.WriteAllText(fileName, Serialize());
        }

        /// <summary>
        /// Takes over the available updates of an update catalogue: with <paramref name="replace"/>
        /// the catalogue's list replaces the current one, else its items are added.
        /// </summary>
        public void AppendAvailableUpdates(Maintenance maintenance, bool replace)
        {
            if (maintenance == null)
            {
                return;
            }
            if (replace || AvailableMaintenanceExtensions == null)
            {
                AvailableMaintenanceExtensions = new AvailableMaintenanceExtensions
                {
                    Date = maintenance.Date,
                    LowerBoundary = maintenance.LowerBoundary,
                    LowerBoundarySpecified = maintenance.LowerBoundarySpecified,
                };
            }
            AvailableMaintenanceExtensions.Items.AddRange(maintenance.Items);
        }

        /// <summary>
        /// Brings the installation sets of the session manager into this configuration's
        /// activation state. Returns false when an installation of the configuration is missing
        /// or its state could not be set.
        /// </summary>
        public bool Apply(InstallationSetServer sessionManager)
        {
            bool result = true;
            foreach (InstallationConfigurationInfo installation in Installations)
            {
                InstallationSet set = sessionManager.InstallationSets.FirstOrDefault(s => string.Equals(s.GUID, installation.ID, StringComparison.OrdinalIgnoreCase));
                if (set == null)
                {
                    SessionManagerLogging.WriteErrorLogEntry(GetType(), $"Installation '{installation.DisplayName}' ({installation.ID}) is not installed.");
                    result = false;
                    continue;
                }
                if (installation.IsActive && !set.IsActive)
                {
                    set.Activate();
                }
                else if (!installation.IsActive && set.IsActive)
                {
                    set.Deactivate();
                }
                result &= set.IsActive == installation.IsActive;
            }
            return result;
        }

        /// <summary>
        /// The differences of this configuration to another one: installations that are missing
        /// here or there, or that differ in version or activation.
        /// </summary>
        public Deviation GetDeviation(InstallationsConfiguration other)
        {
            return CreateDeviation(other);
        }

        /// <summary>Stores the differences to another configuration in <see cref="Deviation"/>.</summary>
        public void AppendDeviation(InstallationsConfiguration other)
        {
            Deviation = CreateDeviation(other);
        }

        private Deviation CreateDeviation(InstallationsConfiguration other)
        {
            var deviation = new Deviation { Date = DateTime.UtcNow, User = Environment.UserName, ComputerName = Environment.MachineName };
            foreach (InstallationConfigurationInfo installation in Installations)
            {
                InstallationConfigurationInfo counterpart = other.Installations.FirstOrDefault(i => string.Equals(i.ID, installation.ID, StringComparison.OrdinalIgnoreCase));
                var installationDeviation = new InstallationDeviation();
                if (counterpart == null)
                {
                    installationDeviation.Installed = false;
                    installationDeviation.InstalledSpecified = true;
                }
                else if (counterpart.IsActive != installation.IsActive)
                {
                    installationDeviation.IsActive = counterpart.IsActive;
                    installationDeviation.IsActiveSpecified = true;
                }
                else
                {
                    continue;
                }
                deviation.Installations.Add(new InstallationDeviationInfo { ID = installation.ID, DisplayName = installation.DisplayName, Release = installation.Release, Deviation = installationDeviation });
            }
            foreach (InstallationConfigurationInfo installation in other.Installations.Where(o => Installations.All(i => !string.Equals(i.ID, o.ID, StringComparison.OrdinalIgnoreCase))))
            {
                deviation.Installations.Add(new InstallationDeviationInfo
                {
                    ID = installation.ID,
                    DisplayName = installation.DisplayName,
                    Release = installation.Release,
                    Deviation = new InstallationDeviation { Installed = true, InstalledSpecified = true },
                });
            }
            return deviation;
        }
    }

    /// <summary>An installation (set) in a configuration.</summary>
    public class InstallationConfigurationInfo
    {
        /// <summary>The configured state of the installation (this object: activation, ignore, products, MATLAB connections).</summary>
        [XmlIgnore]
        public InstallationConfigurationInfo Configuration => this;

        [XmlArrayItem("MatlabIntegration", IsNullable = false)]
        public List<MatlabConfigurationInfo> MatlabIntegrations { get; set; } = new List<MatlabConfigurationInfo>();

        /// <summary>The installation set kind, e.g. "Release".</summary>
        [XmlAttribute]
        public string InstallationType { get; set; }

        /// <summary>True when products installed later are not compared.</summary>
        [XmlAttribute]
        public bool Ignore { get; set; }

        [XmlArrayItem("Product", IsNullable = false)]
        public List<ProductConfigurationInfo> Products { get; set; } = new List<ProductConfigurationInfo>();

        [XmlAttribute]
        public string ID { get; set; }

        [XmlAttribute]
        public string DisplayName { get; set; }

        [XmlAttribute]
        public string RootDirectory { get; set; }

        [XmlAttribute]
        public string Release { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        [XmlAttribute]
        public bool IsActive { get; set; }
    }

    /// <summary>A product of an installation in a configuration.</summary>
    public class ProductConfigurationInfo
    {
        [XmlAttribute]
        public string UniqueName { get; set; }

        [XmlAttribute]
        public string DisplayName { get; set; }

        [XmlAttribute]
        public string Version { get; set; }
    }

    /// <summary>The software updates available at a date.</summary>
    public class AvailableMaintenanceExtensions
    {
        [XmlElement("MaintenanceExtension")]
        public List<Extension> Items { get; set; } = new List<Extension>();

        [XmlAttribute]
        public DateTime Date { get; set; }

        /// <summary>Updates released before this date are not listed.</summary>
        [XmlAttribute]
        public DateTime LowerBoundary { get; set; }

        [XmlIgnore]
        public bool LowerBoundarySpecified { get; set; }
    }

    /// <summary>The installation an update is for, and the products of it that the update changes.</summary>
    public class TargetInstallation
    {
        [XmlElement("Products")]
        public TargetProducts Item { get; set; }

        [XmlIgnore]
        public bool ItemSpecified => Item != null;

        [XmlAttribute]
        public string ID { get; set; }
    }

    /// <summary>The products of a target installation.</summary>
    public class TargetProducts
    {
        [XmlElement("Product")]
        public List<Product> Product { get; set; } = new List<Product>();
    }

    /// <summary>A product that an update changes.</summary>
    public class Product
    {
        [XmlAttribute]
        public string UniqueName { get; set; }
    }

    /// <summary>A MATLAB installation that an installation is connected to.</summary>
    public class MatlabConfigurationInfo
    {
        /// <summary>Version as "major.minor", e.g. "9.14".</summary>
        [XmlAttribute]
        public string Version { get; set; }

        /// <summary>Release, e.g. "R2023a".</summary>
        [XmlAttribute]
        public string Release { get; set; }

        [XmlAttribute]
        public bool Preferred { get; set; }

        /// <summary>The MATLAB installations connected to the installation (as the session manager records them).</summary>
        internal static List<MatlabConfigurationInfo> ForInstallation(string installationRoot)
        {
            var result = new List<MatlabConfigurationInfo>();
            var manager = Services.MatlabIntegrationManager.Instance;
            foreach (KeyValuePair<string, string> integration in manager.Integrations.Where(i => i.Key.PathEquals(installationRoot)))
            {
                torneTec.Common.Matlab.IInstallService matlab = manager.CreateInstallService(integration.Value);
                if (matlab != null)
                {
                    result.Add(new MatlabConfigurationInfo { Version = matlab.MatlabVersionShort, Release = matlab.MatlabRelease, Preferred = manager.IsPreferredMatlabInstallation(installationRoot, integration.Value) });
                }
            }
            return result;
        }
    }

    /// <summary>Helpers of the configuration types.</summary>
    public static class ExtensionMethods
    {
        /// <summary>The version "major.minor.maintenance.build".</summary>
        public static Version CreateVersion(int majorVersion, int minorVersion, int maintenanceVersion, int buildVersion) =>
            new Version(majorVersion, minorVersion, maintenanceVersion, buildVersion);
    }

    /// <summary>Differences between two configurations.</summary>
    [XmlRoot("Deviation", Namespace = "", IsNullable = false)]
    public class Deviation
    {
        [XmlArrayItem("Installation", IsNullable = false)]
        public List<InstallationDeviationInfo> Installations { get; set; } = new List<InstallationDeviationInfo>();

        [XmlAttribute]
        public string User { get; set; }

        [XmlAttribute]
        public DateTime Date { get; set; }

        [XmlAttribute]
        public string ComputerName { get; set; }

        public string Serialize()
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(Deviation)).Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>The deviation as XML element.</summary>
        public static implicit operator XElement(Deviation deviation) => XElement.Parse(deviation.Serialize());

        /// <summary>Reads a deviation from its XML element.</summary>
        public static implicit operator Deviation(XElement element)
        {
            using (var reader = element.CreateReader())
            {
                return (Deviation)new XmlSerializer(typeof(Deviation)).Deserialize(reader);
            }
        }
    }

    /// <summary>An installation that differs.</summary>
    public class InstallationDeviationInfo
    {
        public InstallationDeviation Deviation { get; set; }

        [XmlAttribute]
        public string ID { get; set; }

        [XmlAttribute]
        public string DisplayName { get; set; }

        [XmlAttribute]
        public string Release { get; set; }

        [XmlAttribute]
        public string InstallationType { get; set; } = "Release";
    }

    /// <summary>How an installation differs: installed or not, active or not, and its products and MATLAB connections.</summary>
    public class InstallationDeviation
    {
        [XmlArrayItem("Product", IsNullable = false)]
        public List<ProductDeviationInfo> Products { get; set; }

        [XmlArrayItem("MatlabIntegration", IsNullable = false)]
        public List<MatlabDeviationInfo> MatlabIntegrations { get; set; }

        [XmlAttribute]
        public bool Installed { get; set; }

        [XmlIgnore]
        public bool InstalledSpecified { get; set; }

        [XmlAttribute]
        public bool IsActive { get; set; }

        [XmlIgnore]
        public bool IsActiveSpecified { get; set; }
    }

    /// <summary>A product that differs.</summary>
    public class ProductDeviationInfo
    {
        public ProductDeviation Deviation { get; set; }

        [XmlAttribute]
        public string UniqueName { get; set; }

        [XmlAttribute]
        public string DisplayName { get; set; }
    }

    /// <summary>How a product differs: installed or not, its version and its maintenance extensions.</summary>
    public class ProductDeviation
    {
        [XmlArrayItem("MaintenanceExtension", IsNullable = false)]
        public List<MaintenanceExtensionDeviationInfo> MaintenanceExtensions { get; set; }

        [XmlAttribute]
        public bool Installed { get; set; }

        [XmlIgnore]
        public bool InstalledSpecified { get; set; }

        [XmlAttribute]
        public string MajorVersion { get; set; }

        [XmlAttribute]
        public string MinorVersion { get; set; }

        [XmlAttribute]
        public string MaintenanceVersion { get; set; }

        [XmlAttribute]
        public string BuildVersion { get; set; }
    }

    /// <summary>A maintenance extension that differs.</summary>
    public class MaintenanceExtensionDeviationInfo
    {
        public MaintenanceExtensionDeviation Deviation { get; set; }

        [XmlAttribute]
        public ExtensionKind Kind { get; set; }

        [XmlAttribute]
        public string MajorVersion { get; set; }

        [XmlAttribute]
        public string MinorVersion { get; set; }

        [XmlAttribute]
        public string MaintenanceVersion { get; set; }

        [XmlAttribute]
        public string BuildVersion { get; set; }

        [XmlAttribute]
        public string PatchLevel { get; set; }

        [XmlAttribute]
        public string HotfixLevel { get; set; }

        [XmlAttribute]
        public string DisplayName { get; set; }
    }

    /// <summary>How a maintenance extension differs: installed or not.</summary>
    public class MaintenanceExtensionDeviation
    {
        [XmlAttribute]
        public bool Installed { get; set; }

        [XmlIgnore]
        public bool InstalledSpecified { get; set; }
    }

    /// <summary>A MATLAB connection that differs.</summary>
    public class MatlabDeviationInfo
    {
        public MatlabDeviation Deviation { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        [XmlAttribute]
        public string Release { get; set; }
    }

    /// <summary>How a MATLAB connection differs: installed, connected, preferred.</summary>
    public class MatlabDeviation
    {
        [XmlAttribute]
        public bool Installed { get; set; }

        [XmlIgnore]
        public bool InstalledSpecified { get; set; }

        [XmlAttribute]
        public bool IsIntegrated { get; set; }

        [XmlIgnore]
        public bool IsIntegratedSpecified { get; set; }

        [XmlAttribute]
        public bool Preferred { get; set; }

        [XmlIgnore]
        public bool PreferredSpecified { get; set; }
    }
}
