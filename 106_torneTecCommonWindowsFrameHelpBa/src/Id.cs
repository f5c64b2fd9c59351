/*
 * Backstage and command identifiers, each built by prefixing the settings section, e.g.
 * NXFrameHelpBackstage.Backstage.Help.
 */
namespace torneTec.Common.Windows.Frame.HelpBackstage
{
    internal static class Id
    {
        internal static class Backstage
        {
            internal const string Help = HelpBackstageComponent.SettingsSection + ".Backstage.Help";
        }

        internal static class Command
        {
            internal const string OpenHelpBackstage = HelpBackstageComponent.SettingsSection + ".Command.OpenHelpBackstage";
        }
    }

}
