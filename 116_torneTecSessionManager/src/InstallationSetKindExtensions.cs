using torneTec.SessionManager.Interfaces.Enums;

namespace torneTec.SessionManager
{
    /// <summary>Names of installation set kinds as the installation manager API shows them.</summary>
    public static class InstallationSetKindExtensions
    {
        /// <summary>The API name of the kind (the API's InstallationType has the same member names).</summary>
        public static string ToApiInstallationType(this InstallationSetKind value) => value.ToString();
    }
}

namespace torneTec.SessionManager
{
    /// <summary>Properties of installation set kinds.</summary>
    public static class InstallationSetKindInfo
    {
        /// <summary>
        /// The MATLAB connections of an inactive installation can be edited only for installations of
        /// the classic series, which are not activated (they are always in use).
        /// </summary>
        public static bool SupportsEditingMatlabIntegrationsForInactiveInstallations(InstallationSetKind kind) => kind == InstallationSetKind.ClassicTornetecSeries;
    }
}
