using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using torneTec.Common.Matlab;
using torneTec.SessionManager.EventArgs;
using torneTec.SessionManager.Interfaces.Enums;

namespace torneTec.SessionManager.Services
{
    /// <summary>
    /// Which installation sets are connected ("integrated") to which MATLAB installations, and which
    /// MATLAB is preferred per installation set. On Windows this lives in the registry; here in
    /// the file <c>&lt;config folder&gt;/MatlabIntegrations.xml</c>
    /// (<c>&lt;MatlabIntegrations&gt;&lt;Integration InstallationRoot="..." MatlabRoot="..." Preferred="true"/&gt;&lt;/MatlabIntegrations&gt;</c>).
    /// </summary>
    public class MatlabIntegrationManager : INotifyPropertyChanged
    {
        private static MatlabIntegrationManager instance;
        private readonly List<Integration> integrations = new List<Integration>();

        private class Integration
        {
            internal string InstallationRoot;
            internal string MatlabRoot;
            internal bool Preferred;
        }

        private MatlabIntegrationManager()
        {
            if (File.Exists(IntegrationsFile))
            {
                foreach (XElement element in XDocument.Load(IntegrationsFile).Root.Elements("Integration"))
                {
                    integrations.Add(new Integration
                    {
                        InstallationRoot = (string)element.Attribute("InstallationRoot"),
                        MatlabRoot = (string)element.Attribute("MatlabRoot"),
                        Preferred = (bool?)element.Attribute("Preferred") ?? false,
                    });
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public static MatlabIntegrationManager Instance => instance ?? (instance = new MatlabIntegrationManager());

        public static void RecreateInstance()
        {
            instance = new MatlabIntegrationManager();
        }

        public static string IntegrationsFile => Path.Combine(Constants.ProgramDataTornetecInstallationManagerConfigFolder, "MatlabIntegrations.xml");

        private static bool Same(string a, string b) =>
            string.Equals(InstallationSetServer.NormalizePath(a), InstallationSetServer.NormalizePath(b), StringComparison.OrdinalIgnoreCase);

        private Integration Find(string installationRoot, string matlabRoot) =>
            integrations.FirstOrDefault(i => Same(i.InstallationRoot, installationRoot) && Same(i.MatlabRoot, matlabRoot));

        private void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(IntegrationsFile));
            new XDocument(new XElement("MatlabIntegrations", integrations.Select(i =>
                new XElement("Integration",
                    new XAttribute("InstallationRoot", i.InstallationRoot),
                    new XAttribute("MatlabRoot", i.MatlabRoot),
                    new XAttribute("Preferred", i.Preferred))))).Save(IntegrationsFile);
        }

        /// <summary>The recorded integrations (installation root, MATLAB root).</summary>
        internal IEnumerable<KeyValuePair<string, string>> Integrations =>
            integrations.Select(i => new KeyValuePair<string, string>(i.InstallationRoot, i.MatlabRoot)).ToList();

        public IList<string> GetMatlabInstallations(MatlabPlatformFilter filter) => new InstallServiceProvider().FindMatlabInstallations(filter);

        /// <summary>The installation roots integrated into the MATLAB installation, the preferred one first.</summary>
        public IEnumerable<string> GetIntegratedInstallationRoots(string matlabRoot) =>
            integrations.Where(i => Same(i.MatlabRoot, matlabRoot)).OrderByDescending(i => i.Preferred).Select(i => i.InstallationRoot).ToList();

        public bool IsIntegrated(string installationRoot, string matlabRoot) => Find(installationRoot, matlabRoot) != null;

        public bool IsPreferredMatlabInstallation(string installationRoot, string matlabRoot) => Find(installationRoot, matlabRoot)?.Preferred == true;

        public void SetPreferredMatlabInstallationAndSave(string installationRoot, string matlabRoot)
        {
            foreach (Integration integration in integrations.Where(i => Same(i.InstallationRoot, installationRoot)))
            {
                integration.Preferred = Same(integration.MatlabRoot, matlabRoot);
            }
            Save();
        }

        /// <summary>Makes the first remaining integration of an installation the preferred one when none is.</summary>
        public void SetNewPreferredMatlabInstallation(string installationRoot)
        {
            List<Integration> ofInstallation = integrations.Where(i => Same(i.InstallationRoot, installationRoot)).ToList();
            if (ofInstallation.Count > 0 && !ofInstallation.Any(i => i.Preferred))
            {
                ofInstallation[0].Preferred = true;
                Save();
            }
        }

        /// <summary>Both folders must exist and the MATLAB must be a MATLAB installation; the write right is checked when asked for.</summary>
        public bool MatlabCanCurrentlyBeIntegrated(string installationRoot, string matlabRoot, bool checkWriteAccess)
        {
            if (checkWriteAccess && !PreconditionRequest.Instance.HasCurrentMatlabIntegrationWriteAccess)
            {
                return false;
            }
            return Directory.Exists(installationRoot) && new InstallServiceProvider().CreateInstallService(matlabRoot) != null;
        }

        /// <summary>
        /// Installations of release 2024-A or older and of 2024-B or newer cannot be connected to
        /// the same MATLAB at the same time. Returns false and the blocking installation sets when
        /// the MATLAB is connected to installations of the other kind.
        /// </summary>
        public bool ExistingIntegrationsAllowIntegration(string installationRoot, string matlabRoot, out List<InstallationSet> blockingInstallations, out bool newIsLegacy, out int integrationCount)
        {
            InstallationSet newSet = InstallationSetServer.Instance.GetInstallationSet(installationRoot);
            newIsLegacy = IsLegacy(newSet);
            bool legacy = newIsLegacy;
            List<InstallationSet> connected = integrations.Where(i => Same(i.MatlabRoot, matlabRoot) && !Same(i.InstallationRoot, installationRoot))
                .Select(i => InstallationSetServer.Instance.GetInstallationSet(i.InstallationRoot))
                .Where(set => set != null).ToList();
            integrationCount = connected.Count;
            blockingInstallations = connected.Where(set => IsLegacy(set) != legacy).ToList();
            return blockingInstallations.Count == 0;
        }

        private static bool IsLegacy(InstallationSet set) =>
            set != null && string.Compare(set.Release, "2024-B", StringComparison.OrdinalIgnoreCase) < 0;

        /// <summary>
        /// The check for one installation: the installations of the other kind already connected to
        /// the MATLAB, the installation itself when it does not officially support the MATLAB version,
        /// and the .NET version that the MATLAB hosts (null when unknown).
        /// </summary>
        public void ExistingIntegrationsAllowIntegration(InstallationSet installation, string matlabRoot, out List<InstallationSet> conflictingIntegrations, out List<InstallationSet> notOfficiallySupportedReleases, out Version actuallyAvailableDotNetVersion)
        {
            ExistingIntegrationsAllowIntegration(installation.RootDirectory, matlabRoot, out conflictingIntegrations, out _, out _);
            notOfficiallySupportedReleases = new List<InstallationSet>();
            if (GetMatlabVersionSupport(installation.RootDirectory, matlabRoot) != MatlabVersionSupport.Supported)
            {
                notOfficiallySupportedReleases.Add(installation);
            }
            Version.TryParse(GetBestMatchingAvailableDotNetVersion(matlabRoot)?.TrimStart('v'), out actuallyAvailableDotNetVersion);
        }

        /// <summary>Both folders must exist and the MATLAB must be a MATLAB installation.</summary>
        public bool MatlabCanBeIntegrated(string installationRoot, string matlabRoot) => MatlabCanCurrentlyBeIntegrated(installationRoot, matlabRoot, false);

        /// <summary>The service for a MATLAB root folder, or null when the folder is no MATLAB installation.</summary>
        public IInstallService CreateInstallService(string matlabRoot) => new InstallServiceProvider().CreateInstallService(matlabRoot);

        public IMatlabQuery CreateMatlabQuery() => new InstallServiceProvider().CreateMatlabQuery();

        /// <summary>
        /// The .NET runtime that the MATLAB hosts: the first supportedRuntime of its MATLAB.exe.config
        /// (bin/win64, else bin/win32), e.g. "v4.0"; null when the file is missing.
        /// </summary>
        public string GetBestMatchingAvailableDotNetVersion(string matlabRoot)
        {
            foreach (string arch in new[] { "win64", "win32" })
            {
                string config = Path.Combine(matlabRoot ?? string.Empty, "bin", arch, "MATLAB.exe.config");
                if (File.Exists(config))
                {
                    return XDocument.Load(config).Descendants("supportedRuntime").Select(e => (string)e.Attribute("version")).FirstOrDefault(v => v != null);
                }
            }
            return null;
        }

        public bool IsDsMatlabHookInstalled(string matlabRoot) => File.Exists(InstallServiceProvider.GetDsMatlabHookPath(matlabRoot));

        /// <summary>The hook can be added to a MATLAB installation that has none, with write access.</summary>
        public bool CanAddDsMatlabHook(string matlabRoot) =>
            PreconditionRequest.Instance.HasCurrentMatlabIntegrationWriteAccess && !IsDsMatlabHookInstalled(matlabRoot)
            && Directory.Exists(Path.GetDirectoryName(InstallServiceProvider.GetDsMatlabHookPath(matlabRoot)));

        public bool CanRemoveDsMatlabHook(string matlabRoot) => PreconditionRequest.Instance.HasCurrentMatlabIntegrationWriteAccess && IsDsMatlabHookInstalled(matlabRoot);

        /// <summary>Writes the hook file, which marks the MATLAB installation as one that torneTec installations are connected to.</summary>
        public void AddDsMatlabHook(string matlabRoot)
        {
            File.WriteAllText(InstallServiceProvider.GetDsMatlabHookPath(matlabRoot), "% torneTec MATLAB hook (connections: " + IntegrationsFile + ")" + Environment.NewLine);
        }

        public void RemoveDsMatlabHook(string matlabRoot) => File.Delete(InstallServiceProvider.GetDsMatlabHookPath(matlabRoot));

        /// <summary>Connects the installation; it becomes preferred when it has no preferred MATLAB yet.</summary>
        public void AddIntegratedAndSave(string installationRoot, string matlabRoot)
        {
            AddIntegratedAndSave(installationRoot, matlabRoot, false);
            SetNewPreferredMatlabInstallation(installationRoot);
        }

        public void AddIntegratedAndSave(string installationRoot, string matlabRoot, bool preferred)
        {
            if (Find(installationRoot, matlabRoot) == null)
            {
                integrations.Add(new Integration { InstallationRoot = installationRoot, MatlabRoot = matlabRoot });
            }
            if (preferred)
            {
                SetPreferredMatlabInstallationAndSave(installationRoot, matlabRoot);
            }
            else
            {
                Save();
            }
            PropertyChanged?.Invoke(this, new MatlabIntegrationChangedEventArgs(installationRoot, matlabRoot, true));
        }

        /// <summary>Removes an integration; with <paramref name="choosePreferred"/> another one of the installation becomes preferred.</summary>
        public void ClearIntegratedAndSave(string installationRoot, string matlabRoot, bool choosePreferred)
        {
            integrations.RemoveAll(i => Same(i.InstallationRoot, installationRoot) && Same(i.MatlabRoot, matlabRoot));
            Save();
            if (choosePreferred)
            {
                SetNewPreferredMatlabInstallation(installationRoot);
            }
            PropertyChanged?.Invoke(this, new MatlabIntegrationChangedEventArgs(installationRoot, matlabRoot, false));
        }

        /// <summary>
        /// Supported when the installation set lists the MATLAB version (64-bit list for a 64-bit
        /// MATLAB), not officially supported when it is newer than the least supported one, else
        /// not supported.
        /// </summary>
        public MatlabVersionSupport GetMatlabVersionSupport(string installationRoot, string matlabRoot)
        {
            InstallationSet set = InstallationSetServer.Instance.GetInstallationSet(installationRoot);
            IInstallService matlab = new InstallServiceProvider().CreateInstallService(matlabRoot);
            if (set == null || matlab == null)
            {
                return MatlabVersionSupport.NotSupported;
            }
            IEnumerable<string> supported = matlab.IsNative64Bit ? set.SupportedMatlabVersions64Bit : set.SupportedMatlabVersions32Bit;
            if (supported.Contains(matlab.MatlabRelease, StringComparer.OrdinalIgnoreCase))
            {
                return MatlabVersionSupport.Supported;
            }
            string least = matlab.IsNative64Bit ? set.LeastSupportedMatlabVersion64Bit : set.LeastSupportedMatlabVersion32Bit;
            return !string.IsNullOrEmpty(least) && string.Compare(matlab.MatlabRelease, least, StringComparison.OrdinalIgnoreCase) >= 0
                ? MatlabVersionSupport.NotOfficiallySupported
                : MatlabVersionSupport.NotSupported;
        }
    }
}
