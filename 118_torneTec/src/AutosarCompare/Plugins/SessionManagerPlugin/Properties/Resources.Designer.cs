// Resources of the AUTOSAR compare session manager plug-in (missing from the sources): the
// display names and descriptions of its support information items.
namespace torneTec.AutosarCompare.Plugins.SessionManagerPlugin.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager =>
            resourceMan ??= new System.Resources.ResourceManager("torneTec.AutosarCompare.Plugins.SessionManagerPlugin.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static string DisplayName_ApplicationLogFiles => ResourceManager.GetString("DisplayName_ApplicationLogFiles", Culture);

        internal static string Documentation_ApplicationLogFiles => ResourceManager.GetString("Documentation_ApplicationLogFiles", Culture);

        internal static string DisplayName_InstallationInformationFile => ResourceManager.GetString("DisplayName_InstallationInformationFile", Culture);

        internal static string Documentation_InstallationInformationFile => ResourceManager.GetString("Documentation_InstallationInformationFile", Culture);

        internal static string DisplayName_SetupLogFiles => ResourceManager.GetString("DisplayName_SetupLogFiles", Culture);

        internal static string Documentation_SetupLogFiles => ResourceManager.GetString("Documentation_SetupLogFiles", Culture);

        internal static string DisplayName_UserAppData => ResourceManager.GetString("DisplayName_UserAppData", Culture);

        internal static string Documentation_UserAppData => ResourceManager.GetString("Documentation_UserAppData", Culture);
    }
}
