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
