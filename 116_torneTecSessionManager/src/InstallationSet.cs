using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using torneTec.InstallationSetArchive;
using torneTec.InstallationSetArchive.Advanced;
using torneTec.SessionManager.Configuration;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Enums;
using torneTec.SessionManager.Interfaces.Support;

namespace torneTec.SessionManager
{
    /// <summary>
    /// One installed release in its root folder, described by the file <c>InstallationSet.xml</c>
    /// in that folder, e.g.
    /// <c>&lt;InstallationSet GUID="..." DisplayName="..." Version="2024-A" MajorVersion="24" Release="2024-A" Type="Release" SupportsActivation="true"&gt;&lt;Product UniqueName="..." DisplayName="..." Version="..."/&gt;&lt;/InstallationSet&gt;</c>.
    /// Activation, which on Windows registers the set machine-wide, is kept in the file
    /// <c>&lt;config folder&gt;/ActiveInstallationSets.txt</c> (one root folder a line).
    /// The installed extensions of the products are read from the set's <c>InstallationSetInstance.xml</c>
    /// (anywhere below the root); the support plug-in is named by <c>&lt;SupportPlugin Assembly="..." Type="..."/&gt;</c>.
    /// </summary>
    public class InstallationSet : IInstallationSet, ISupportPluginAccess
    {
        public const string DescriptionFileName = "InstallationSet.xml";
        public const string InstanceFileName = "InstallationSetInstance.xml";
        private readonly XElement description;
        private readonly List<InstalledProduct> products;
        private ISupportPlugin supportPlugin;

        private InstallationSet(string rootDirectory, XElement description)
        {
            RootDirectory = InstallationSetServer.NormalizePath(rootDirectory);
            this.description = description;
            var instance = new Lazy<XElement>(() => Directory.GetFiles(RootDirectory, InstanceFileName, SearchOption.AllDirectories).Select(f => XDocument.Load(f).Root).FirstOrDefault());
            products = description.Elements("Product").Select(p => new InstalledProduct(p, RootDirectory, instance)).ToList();
        }

        /// <summary>The set described in the folder, or null when the folder holds no description.</summary>
        public static InstallationSet Load(string rootDirectory)
        {
            if (string.IsNullOrWhiteSpace(rootDirectory))
            {
                return null;
            }
            string file = Path.Combine(rootDirectory, DescriptionFileName);
            if (!File.Exists(file))
            {
                return null;
            }
            return new InstallationSet(rootDirectory, XDocument.Load(file).Root);
        }

        public static string ActiveInstallationSetsFile => Path.Combine(Constants.ProgramDataTornetecInstallationManagerConfigFolder, "ActiveInstallationSets.txt");

        private string Text(string name, string fallback = "") => (string)description.Attribute(name) ?? fallback;

        private int Number(string name) => int.TryParse(Text(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : 0;

        public string RootDirectory { get; }
        public string GUID => Text("GUID");
        public string Guid => GUID;
        public string DisplayName => Text("DisplayName", Path.GetFileName(RootDirectory));
        public string Description => Text("Description");
        public int MajorVersion => Number("MajorVersion");
        public int MinorVersion => Number("MinorVersion");
        public int MaintenanceVersion => Number("MaintenanceVersion");
        public int BuildVersion => Number("BuildVersion");
        public string Version => Text("Version");
        public string Release => Text("Release");
        public bool IsPreRelease => string.Equals(Text("IsPreRelease"), "true", StringComparison.OrdinalIgnoreCase);
        public InstallationSetKind Type => Enum.TryParse(Text("Type"), out InstallationSetKind kind) ? kind : InstallationSetKind.Undefined;
        public PlatformType PlatformType => Enum.TryParse(Text("PlatformType"), out PlatformType platform) ? platform : PlatformType.x64;
        public string InstallationDate => Text("InstallationDate", Directory.GetCreationTime(RootDirectory).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
        public string InstallationUser => Text("InstallationUser");
        public bool SupportsActivation => string.Equals(Text("SupportsActivation", "true"), "true", StringComparison.OrdinalIgnoreCase);
        public bool HasEncryptedArchives => string.Equals(Text("HasEncryptedArchives"), "true", StringComparison.OrdinalIgnoreCase);

        public List<InstalledProduct> Products => products;
        public IEnumerable<IAppExtension> AppExtensions => Enumerable.Empty<IAppExtension>();

        public IEnumerable<string> SupportedMatlabVersions32Bit => Versions("SupportedMatlabVersions32Bit");
        public IEnumerable<string> SupportedMatlabVersions64Bit => Versions("SupportedMatlabVersions64Bit");
        public string LeastSupportedMatlabVersion32Bit => Text("LeastSupportedMatlabVersion32Bit");
        public string LeastSupportedMatlabVersion64Bit => Text("LeastSupportedMatlabVersion64Bit");

        private IEnumerable<string> Versions(string name) =>
            Text(name).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(v => v.Trim()).ToList();

        private static List<string> ReadActive() =>
            File.Exists(ActiveInstallationSetsFile)
                ? File.ReadAllLines(ActiveInstallationSetsFile).Where(l => l.Trim().Length > 0).ToList()
                : new List<string>();

        public bool IsActive => ReadActive().Any(root => string.Equals(root, RootDirectory, StringComparison.OrdinalIgnoreCase));

        /// <summary>Registers the set as active; a set that does not support activation stays as it is.</summary>
        public void Activate()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), $"Activating '{RootDirectory}'.");
            if (!SupportsActivation || IsActive)
            {
                return;
            }
            List<string> active = ReadActive();
            active.Add(RootDirectory);
            Directory.CreateDirectory(Path.GetDirectoryName(ActiveInstallationSetsFile));
            File.WriteAllLines(ActiveInstallationSetsFile, active);
        }

        public void Deactivate()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), $"Deactivating '{RootDirectory}'.");
            if (!SupportsActivation || !IsActive)
            {
                return;
            }
            File.WriteAllLines(ActiveInstallationSetsFile, ReadActive().Where(root => !string.Equals(root, RootDirectory, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// Extracts the archives of the set through the installation set archives (041), reporting
        /// progress in percent of the archives done. An archive that the library refuses (an
        /// encrypted one: no licence for its key) sets licenseMissing; the summary and the details
        /// are those of the extraction results.
        /// </summary>
        public bool PerformArchiveDecryption(bool force, Action<double> progress, out string resultSummary, out string resultDetails, out bool licenseMissing, out int extractedArchivesCount, bool silent = false)
        {
            var archives = (IInstallationSetArchivesAdvanced)InstallationSetArchiveFactory.Create(this);
            EventHandler<ExtractionProgressEventArgs> onProgress = (sender, e) => progress?.Invoke(100.0 * e.CurrentArchive / e.AmountArchives);
            archives.ExtractionProgressChanged += onProgress;
            IExtractionResultCollection results = archives.PerformExtractions(force);
            archives.ExtractionProgressChanged -= onProgress;
            resultSummary = results.GlobalDisplayMessage;
            resultDetails = string.Join(Environment.NewLine, results.Select(r => $"{r.Key.Name}: {r.Value.Exception?.Message ?? r.Value.DisplayMessage}"));
            licenseMissing = results.Values.Any(r => r.Result == ExtractionResultState.NoArchiveExtracted);
            extractedArchivesCount = results.Values.Count(r => r.Result == ExtractionResultState.Extracted);
            bool success = results.GlobalResult <= ExtractionResultState.Extracted;
            if (!success)
            {
                SessionManagerLogging.WriteErrorLogEntry(GetType(), $"'{DisplayName}': {resultSummary}{Environment.NewLine}{resultDetails}");
            }
            return success;
        }

        /// <summary>
        /// Deletes the decrypted content (the target folders) of the encrypted archives of the named
        /// products (all products when none are named). False when a folder could not be deleted.
        /// </summary>
        public bool DeleteDecryptedArchives(IEnumerable<string> productUniqueNames, bool silent)
        {
            var names = productUniqueNames?.Where(n => !string.IsNullOrEmpty(n)).ToList() ?? new List<string>();
            bool result = true;
            foreach (InstalledProduct product in products.Where(p => names.Count == 0 || names.Contains(p.UniqueName, StringComparer.OrdinalIgnoreCase)))
            {
                foreach (EncryptedArchive archive in product.EncryptedArchives)
                {
                    try
                    {
                        if (Directory.Exists(archive.TargetFolderPath))
                        {
                            Directory.Delete(archive.TargetFolderPath, true);
                        }
                    }
                    catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                    {
                        SessionManagerLogging.WriteExceptionLogEntry(GetType(), !silent, ex);
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Prepares the decryption of the encrypted archives: nothing to load, the installation set
        /// archives (041) reach the decryption library on each call of <see cref="PerformArchiveDecryption"/>.
        /// </summary>
        public void InitializeDecryptionApi()
        {
            DecryptionApiInitialized = true;
        }

        public bool DecryptionApiInitialized { get; private set; }

        /// <summary>The support plug-in named in the description (assembly path relative to the root), loaded once; null when none is named.</summary>
        [Obsolete]
        public ISupportPlugin SupportPlugin
        {
            get
            {
                XElement plugin = description.Element("SupportPlugin");
                if (supportPlugin == null && plugin != null)
                {
                    Assembly assembly = Assembly.LoadFrom(Path.Combine(RootDirectory, (string)plugin.Attribute("Assembly")));
                    supportPlugin = (ISupportPlugin)Activator.CreateInstance(assembly.GetType((string)plugin.Attribute("Type"), true));
                }
                return supportPlugin;
            }
        }

        /// <summary>The set's version (MajorVersion.MinorVersion.MaintenanceVersion.BuildVersion), to order installations.</summary>
        public Version GetVersion() => new Version(MajorVersion, MinorVersion, MaintenanceVersion, BuildVersion);

        /// <summary>True when the set names MATLAB versions it supports (it connects to MATLAB).</summary>
        public bool DependsOnMatlab() => SupportedMatlabVersions64Bit.Any() || SupportedMatlabVersions32Bit.Any()
            || !string.IsNullOrEmpty(LeastSupportedMatlabVersion64Bit) || !string.IsNullOrEmpty(LeastSupportedMatlabVersion32Bit);

        /// <summary>True when the set's description says it supports a preferred MATLAB (SupportsPreferredMatlab="true").</summary>
        public bool SupportsPreferredMatlab() => string.Equals(Text("SupportsPreferredMatlab"), "true", StringComparison.OrdinalIgnoreCase);

        /// <summary>The .NET version that MATLAB must host for the set (RequiredDotNetVersion), or empty.</summary>
        public string GetRequiredDotNetVersion() => Text("RequiredDotNetVersion");

        bool IInstallationSet.SupportsActivation() => SupportsActivation;
        bool IInstallationSet.HasEncryptedArchives() => HasEncryptedArchives;
        IEnumerable<IProduct> IInstallationSet.Products => products;
    }

    /// <summary>A product of an installation set, as its description lists it.</summary>
    public class InstalledProduct : IProduct
    {
        private readonly XElement description;
        private readonly string setRootDirectory;
        private readonly Lazy<XElement> instance;

        internal InstalledProduct(XElement description, string setRootDirectory, Lazy<XElement> instance)
        {
            this.description = description;
            this.setRootDirectory = setRootDirectory;
            this.instance = instance;
            EncryptedArchives = description.Elements("EncryptedArchive").Select(a => new EncryptedArchive(a, setRootDirectory)).ToList();
        }

        private string Text(string name) => (string)description.Attribute(name) ?? string.Empty;

        private int Number(string name) => int.TryParse(Text(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : 0;

        public string UniqueName => Text("UniqueName");
        public string DisplayName => Text("DisplayName");
        public string Description => Text("Description");
        public int MajorVersion => Number("MajorVersion");
        public int MinorVersion => Number("MinorVersion");
        public int MaintenanceVersion => Number("MaintenanceVersion");
        public int BuildVersion => Number("BuildVersion");
        public string Version => Text("Version");
        public string InstallationDate => Text("InstallationDate");
        public string InstallationUser => Text("InstallationUser");

        /// <summary>The <c>ProductExtension</c> entries of the product's <c>Product</c> element in the set's InstallationSetInstance.xml.</summary>
        public IEnumerable<IProductExtension> ProductExtensions => (instance.Value?.Elements("Product") ?? Enumerable.Empty<XElement>())
            .Where(p => (string)p.Attribute("UniqueName") == UniqueName)
            .Descendants("ProductExtension")
            .Select(e => new Extension
            {
                Product = this,
                DisplayName = (string)e.Attribute("DisplayName"),
                Kind = Enum.TryParse((string)e.Attribute("Kind"), out ExtensionKind kind) ? kind : ExtensionKind.Undefined,
                FileName = (string)e.Attribute("FileName"),
                MajorVersion = (int?)e.Attribute("MajorVersion") ?? 0,
                MinorVersion = (int?)e.Attribute("MinorVersion") ?? 0,
                MaintenanceVersion = (int?)e.Attribute("MaintenanceVersion") ?? 0,
                BuildVersion = (int?)e.Attribute("BuildVersion") ?? 0,
                SubBuildVersion = (int?)e.Attribute("SubBuildVersion") ?? 0,
                Version = (string)e.Attribute("Version"),
                Date = (string)e.Attribute("Date"),
                User = (string)e.Attribute("User"),
            }).ToList();

        /// <summary>The product's folder: its RootDirectory attribute (relative to the set's root), else the set's root.</summary>
        public string RootDirectory => Path.Combine(setRootDirectory, Text("RootDirectory"));

        /// <summary>The product's <c>&lt;EncryptedArchive SourcePath="..." TargetFolderPath="..." State="DecryptionAllowed, ..."/&gt;</c> elements.</summary>
        public List<EncryptedArchive> EncryptedArchives { get; }

        IEnumerable<IEncryptedArchive> IProduct.EncryptedArchives => EncryptedArchives;

        public string CreateVersionString() =>
            string.IsNullOrEmpty(Version) ? $"{MajorVersion}.{MinorVersion}.{MaintenanceVersion}.{BuildVersion}" : Version;
    }

    /// <summary>An encrypted archive of a product, as the product's description lists it (paths relative to the set's root).</summary>
    public class EncryptedArchive : IEncryptedArchive
    {
        private readonly XElement description;
        private readonly string setRootDirectory;

        internal EncryptedArchive(XElement description, string setRootDirectory)
        {
            this.description = description;
            this.setRootDirectory = setRootDirectory;
        }

        private string Text(string name) => (string)description.Attribute(name) ?? string.Empty;

        public string SourcePath => Path.Combine(setRootDirectory, Text("SourcePath"));
        public string TargetFolderPath => Path.Combine(setRootDirectory, Text("TargetFolderPath"));
        public string SourceVersion => Text("SourceVersion");
        public string TargetVersion => Text("TargetVersion");
        public string ExtractionDate => Text("ExtractionDate");

        public EncryptedArchiveState State =>
            Enum.TryParse(Text("State"), out EncryptedArchiveState state) ? state : EncryptedArchiveState.None;

        /// <summary>True when the product can't start without the decrypted archive.</summary>
        public bool RequiredToStart => State.HasFlag(EncryptedArchiveState.NecessaryToUseDsHardware);
    }
}
