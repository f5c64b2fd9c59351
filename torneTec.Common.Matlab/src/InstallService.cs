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
                !string.Equals((string)root.Element("arch"), "win32", StringComparison.OrdinalIgnoreCase));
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
            internal InstallService(string root, string versionShort, string release, bool isNative64Bit)
            {
                MatlabRootFullPath = root;
                MatlabVersionShort = versionShort;
                MatlabRelease = release;
                IsNative64Bit = isNative64Bit;
            }

            public string MatlabRootFullPath { get; }
            public string MatlabVersionShort { get; }
            public string MatlabRelease { get; }
            public bool IsNative64Bit { get; }
        }
    }
}
