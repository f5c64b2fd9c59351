using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Enums;

namespace torneTec.SessionManager
{
    /// <summary>
    /// One installed release in its root folder, described by the file <c>InstallationSet.xml</c>
    /// in that folder, e.g.
    /// <c>&lt;InstallationSet GUID="..." DisplayName="..." Version="2024-A" MajorVersion="24" Release="2024-A" Type="Release" SupportsActivation="true"&gt;&lt;Product UniqueName="..." DisplayName="..." Version="..."/&gt;&lt;/InstallationSet&gt;</c>.
    /// Activation, which on Windows registers the set machine-wide, is kept in the file
    /// <c>&lt;config folder&gt;/ActiveInstallationSets.txt</c> (one root folder a line).
    /// </summary>
    public class InstallationSet : IInstallationSet
    {
        public const string DescriptionFileName = "InstallationSet.xml";
        private readonly XElement description;
        private readonly List<InstalledProduct> products;

        private InstallationSet(string rootDirectory, XElement description)
        {
            RootDirectory = InstallationSetServer.NormalizePath(rootDirectory);
            this.description = description;
            products = description.Elements("Product").Select(p => new InstalledProduct(p, RootDirectory)).ToList();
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
        /// Decrypts the encrypted archives of the set, reporting progress in percent. The archive
        /// key is held by the licence runtime, which this build does not have: with encrypted
        /// archives the decryption is refused (false, licenseMissing and the reason); without
        /// them there is nothing to do (true).
        /// </summary>
        public bool PerformArchiveDecryption(bool force, Action<double> progress, out string resultSummary, out string resultDetails, out bool licenseMissing, out int extractedArchivesCount, bool silent = false)
        {
            resultDetails = string.Empty;
            extractedArchivesCount = 0;
            if (!HasEncryptedArchives)
            {
                resultSummary = string.Empty;
                licenseMissing = false;
                return true;
            }
            resultSummary = $"The encrypted archives of '{DisplayName}' can not be decrypted: no licence for them is available.";
            licenseMissing = true;
            SessionManagerLogging.WriteErrorLogEntry(GetType(), resultSummary);
            return false;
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
        /// Prepares the decryption of the encrypted archives. The archive key is held by the licence
        /// runtime, which this build does not have: nothing is loaded, and <see cref="PerformArchiveDecryption"/>
        /// refuses encrypted archives.
        /// </summary>
        public void InitializeDecryptionApi()
        {
            DecryptionApiInitialized = true;
        }

        public bool DecryptionApiInitialized { get; private set; }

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

        internal InstalledProduct(XElement description, string setRootDirectory)
        {
            this.description = description;
            this.setRootDirectory = setRootDirectory;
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
        public IEnumerable<IProductExtension> ProductExtensions => Enumerable.Empty<IProductExtension>();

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
