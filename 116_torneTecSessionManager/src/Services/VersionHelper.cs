/*
 * Turns four numeric version parts, or an explicit version text, into display text or a
 * System.Version; a usable text always wins.
 */
using System;

namespace torneTec.SessionManager.Services
{
    /// <summary>Version numbers of products, extensions and installation sets.</summary>
    public static class VersionHelper
    {
        /// <summary>The version text when given, else "major.minor.maintenance.build".</summary>
        public static string CreateVersionString(int majorVersion, int minorVersion, int maintenanceVersion, int buildVersion, string version) =>
            string.IsNullOrEmpty(version) ? $"{majorVersion}.{minorVersion}.{maintenanceVersion}.{buildVersion}" : version;

        /// <summary>
        /// Unlike CreateVersionString, this falls back whenever the text does not parse, e.g. "2.x"
        /// with parts 2,1,0,5 gives 2.1.0.5.
        /// </summary>
        public static Version CreateVersion(int majorVersion, int minorVersion, int maintenanceVersion, int buildVersion, string version) =>
            System.Version.TryParse(version, out Version parsed) ? parsed : new Version(majorVersion, minorVersion, maintenanceVersion, buildVersion);
    }
}
