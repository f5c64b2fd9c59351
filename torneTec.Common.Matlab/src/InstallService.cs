using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace torneTec.Common.Matlab
{
    /// <summary>Which MATLAB installations a search returns.</summary>
    public enum MatlabPlatformFilter
    {
        /// <summary>Installations of the platform this process runs on (64-bit on a 64-bit process).</summary>
        SupportedPlatform,
        All,
    }

    /// <summary>Information about one MATLAB installation.</summary>
    public interface IInstallService
    {
        string MatlabRootFullPath { get; }
        /// <summary>Version as "major.minor", e.g. "9.14".</summary>
        string MatlabVersionShort { get; }
        /// <summary>Release name, e.g. "R2023a".</summary>
        string MatlabRelease { get; }
        bool IsNative64Bit { get; }
        /// <summary>Full version, e.g. "9.14.0.2206163".</summary>
        string MatlabVersionLong { get; }
        /// <summary>True when the root is on this computer (no network path).</summary>
        bool IsLocalInstallation { get; }
        /// <summary>Versions of the toolboxes, from their Contents.m ("% Version x"), else empty.</summary>
        string RealTimeWorkshopVersionLong { get; }
        string SimulinkVersionLong { get; }
        string StateflowVersionLong { get; }
        /// <summary>True when the root still holds the MATLAB installation.</summary>
        bool VerifyMatlabInstallation();
        /// <summary>The folders of MATLAB's default search path (toolbox/local/pathdef.m).</summary>
        IList<string> GetMatlabSearchPaths();
        /// <summary>Version as "major.minor.patch", e.g. "9.14.0".</summary>
        string MatlabVersionNormal { get; }
        /// <summary>True when the torneTec hook (toolbox/local/tornetec_hook.m) is in the MATLAB installation.</summary>
        bool IsDsMatlabHookInstalled { get; }
    }

    /// <summary>Which installation sets are integrated into which MATLAB installations.</summary>
    public interface IMatlabIntegrationInfo
    {
        /// <summary>Reads the integrations (no changes are made through this object).</summary>
        void InitializeForReadAccess();
        /// <summary>The MATLAB roots that have an integration.</summary>
        IList<string> MatlabInstallations { get; }
        /// <summary>The installation set roots that have an integration.</summary>
        IList<string> InstallationSets { get; }
        bool IsIntegrated(string installationSet, string matlabRoot);
    }

    /// <summary>Finds MATLAB installations.</summary>
    public interface IMatlabQuery
    {
        /// <summary>
        /// The MATLAB that an installation of the classic series was installed for: the classic
        /// series kept no record of it that this build can read, so there is none (false).
        /// </summary>
        bool GetMatlabInstallationForClassicTornetecInstallation(string installationRoot, out string matlabRoot);
        IList<string> GetLocalMatlabInstallations(MatlabPlatformFilter filter);
        /// <summary>Root of the MATLAB registered as automation server, or null.</summary>
        string ActiveMatlab();
        /// <summary>True when the text is a MATLAB version ("major.minor[...]").</summary>
        bool IsValidVersion(string version);
        bool IsSourceVersionGreaterDestinationVersion(string sourceVersion, string destinationVersion);
        bool AreVersionsEqual(string version1, string version2);
    }

    /// <summary>
    /// Creates <see cref="IInstallService"/> objects for MATLAB root folders. A MATLAB root holds
    /// the file VersionInfo.xml (elements version and release).
    /// </summary>
    public class InstallServiceProvider
    {
        /// <summary>The service for a MATLAB root folder, or null when the folder is no MATLAB installation.</summary>
        public IInstallService CreateInstallService(string matlabRootPath)
        {
            string versionInfo = Path.Combine(matlabRootPath ?? string.Empty, "VersionInfo.xml");
            if (!File.Exists(versionInfo))
            {
                return null;
            }
            XElement root = XDocument.Load(versionInfo).Root;
            string version = (string)root.Element("version") ?? string.Empty;
            string[] parts = version.Split('.');
            return new InstallService(
                Path.GetFullPath(matlabRootPath),
                parts.Length >= 2 ? parts[0] + "." + parts[1] : version,
                (string)root.Element("release") ?? string.Empty,
                version,
                !string.Equals((string)root.Element("arch"), "win32", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The integration information that the session manager serves (GetService), or null.</summary>
        public IMatlabIntegrationInfo CreateMatlabIntegrationInfo(IServiceProvider sessionManager) =>
            sessionManager?.GetService(typeof(IMatlabIntegrationInfo)) as IMatlabIntegrationInfo;

        /// <summary>The torneTec hook of a MATLAB installation: a startup file in its toolbox/local folder.</summary>
        public static string GetDsMatlabHookPath(string matlabRootPath) => Path.Combine(matlabRootPath ?? string.Empty, "toolbox", "local", "tornetec_hook.m");

        /// <summary>A query over the MATLAB installations of this computer.</summary>
        public IMatlabQuery CreateMatlabQuery() => new MatlabQuery(this);

        private class MatlabQuery : IMatlabQuery
        {
            private readonly InstallServiceProvider provider;

            internal MatlabQuery(InstallServiceProvider provider) => this.provider = provider;

            public IList<string> GetLocalMatlabInstallations(MatlabPlatformFilter filter) => this.provider.FindMatlabInstallations(filter);

            public bool IsValidVersion(string version) => Version.TryParse(version, out _);

            public bool IsSourceVersionGreaterDestinationVersion(string sourceVersion, string destinationVersion) => Version.Parse(sourceVersion) > Version.Parse(destinationVersion);

            public bool AreVersionsEqual(string version1, string version2) => Version.Parse(version1) == Version.Parse(version2);

            public bool GetMatlabInstallationForClassicTornetecInstallation(string installationRoot, out string matlabRoot)
            {
                matlabRoot = null;
                return false;
            }

            /// <summary>Reads the server that the class Matlab.Application is registered with (HKCR).</summary>
            public string ActiveMatlab()
            {
                using (var classes = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.ClassesRoot, Microsoft.Win32.RegistryView.Default))
                using (var clsidKey = classes.OpenSubKey(@"Matlab.Application\CLSID"))
                {
                    if (!(clsidKey?.GetValue(string.Empty) is string clsid))
                    {
                        return null;
                    }
                    using (var serverKey = classes.OpenSubKey(@"CLSID\" + clsid + @"\LocalServer32"))
                    {
                        if (!(serverKey?.GetValue(string.Empty) is string server))
                        {
                            return null;
                        }
                        // "<root>\bin\win64\matlab.exe /Automation": the root is above bin.
                        string exe = server.Split(new[] { " /" }, StringSplitOptions.None)[0].Trim('"', ' ');
                        string dir = Path.GetDirectoryName(exe);
                        while (dir != null && !string.Equals(Path.GetFileName(dir), "bin", StringComparison.OrdinalIgnoreCase))
                        {
                            dir = Path.GetDirectoryName(dir);
                        }
                        return dir == null ? null : Path.GetDirectoryName(dir);
                    }
                }
            }
        }

        /// <summary>
        /// The MATLAB root folders below the usual installation folders (Program Files\MATLAB on
        /// Windows, /usr/local/MATLAB elsewhere) and below the folders in the environment variable
        /// TORNETEC_MATLAB_ROOTS (separated like PATH).
        /// </summary>
        public IList<string> FindMatlabInstallations(MatlabPlatformFilter filter)
        {
            var parents = new List<string>();
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                parents.Add(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "MATLAB"));
            }
            else
            {
                parents.Add("/usr/local/MATLAB");
            }
            string configured = Environment.GetEnvironmentVariable("TORNETEC_MATLAB_ROOTS");
            if (!string.IsNullOrEmpty(configured))
            {
                parents.AddRange(configured.Split(new[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries));
            }
            return parents.Where(Directory.Exists)
                .SelectMany(Directory.GetDirectories)
                .Select(CreateInstallService)
                .Where(service => service != null && (filter == MatlabPlatformFilter.All || service.IsNative64Bit == Environment.Is64BitProcess))
                .Select(service => service.MatlabRootFullPath)
                .ToList();
        }

        private class InstallService : IInstallService
        {
            internal InstallService(string root, string versionShort, string release, string versionLong, bool isNative64Bit)
            {
                MatlabVersionLong = versionLong;
                MatlabRootFullPath = root;
                MatlabVersionShort = versionShort;
                MatlabRelease = release;
                IsNative64Bit = isNative64Bit;
            }

            public string MatlabRootFullPath { get; }
            public string MatlabVersionShort { get; }
            public string MatlabRelease { get; }
            public bool IsNative64Bit { get; }
            public string MatlabVersionLong { get; }
            public string MatlabVersionNormal => string.Join(".", MatlabVersionLong.Split('.').Take(3));
            public bool IsDsMatlabHookInstalled => File.Exists(InstallServiceProvider.GetDsMatlabHookPath(MatlabRootFullPath));
            public bool IsLocalInstallation => !MatlabRootFullPath.StartsWith(@"\\") && !MatlabRootFullPath.StartsWith("//");
            public string RealTimeWorkshopVersionLong => ToolboxVersion("rtw");
            public string SimulinkVersionLong => ToolboxVersion("simulink");
            public string StateflowVersionLong => ToolboxVersion("stateflow");

            public bool VerifyMatlabInstallation() => File.Exists(Path.Combine(MatlabRootFullPath, "VersionInfo.xml"));

            public IList<string> GetMatlabSearchPaths()
            {
                string pathdef = Path.Combine(MatlabRootFullPath, "toolbox", "local", "pathdef.m");
                if (!File.Exists(pathdef))
                {
                    return new List<string>();
                }
                return System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(pathdef), @"matlabroot,'([^']*)'")
                    .Cast<System.Text.RegularExpressions.Match>()
                    .SelectMany(m => m.Groups[1].Value.Split(new[] { ';', ':' }, StringSplitOptions.RemoveEmptyEntries))
                    .Select(part => MatlabRootFullPath + part)
                    .ToList();
            }

            private string ToolboxVersion(string toolbox)
            {
                string contents = Path.Combine(MatlabRootFullPath, "toolbox", toolbox, "Contents.m");
                if (!File.Exists(contents))
                {
                    return string.Empty;
                }
                var match = System.Text.RegularExpressions.Regex.Match(File.ReadAllText(contents), @"Version\s+(\S+)");
                return match.Success ? match.Groups[1].Value : string.Empty;
            }
        }
    }
}
