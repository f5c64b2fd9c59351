/*
 * Holds the help topic id that the user settings page opens.
 */
namespace torneTec.Common.Windows.Frame.SettingsManager
{
    static class Id
    {
        public static class Help
        {
            public static string UserSettingsPage = "NXFrameSettingsManager.Help.UserSettingsPage";
        }
    }
}
