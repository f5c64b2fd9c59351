/*
 * Holds the component's three frame commands as static properties filled by DefineCommands.
 * DefineCommands fetches each command from the site by its string ID and sets its caption, tooltip
 * and description from resources. Until it runs, all three properties are null, so any code that
 * binds or decorates these commands must run after it.
 */
using torneTec.Common.FrameComponent;
using torneTec.NXFrameLogViewer.Properties;

namespace torneTec.NXFrameLogViewer
{
    internal static class Command
    {
        internal static IFrameCommand OpenLogWindow { get; private set; }
        internal static IFrameCommand ShowMessageViewer { get; private set; }
        internal static IFrameCommand ShowFilterPanel { get; private set; }

        /// <summary>
        /// The component calls this at the start of building its user interface, before it adds
        /// icons and bindings to these commands.
        /// </summary>
        internal static void DefineCommands(IFrameComponentSite site)
        {
            OpenLogWindow = site.GetCommand("LogViewerComponent.Command.OpenLog");
            OpenLogWindow.Caption = Resources.OpenLogWindowCommandCaption;
            OpenLogWindow.Tooltip = Resources.OpenLogWindowCommandTooltip;
            OpenLogWindow.Description = Resources.OpenLogWindowCommandDescription;

            ShowMessageViewer = site.GetCommand("LogViewerComponent.Command.ShowMessages");
            ShowMessageViewer.Caption = Resources.ShowMessageViewerCommandCaption;
            ShowMessageViewer.Tooltip = Resources.ShowMessageViewerCommandTooltip;
            ShowMessageViewer.Description = Resources.ShowMessageViewerCommandDescription;

            ShowFilterPanel = site.GetCommand("LogViewerComponent.Command.ShowFilterPanel");
            ShowFilterPanel.Caption = Resources.ShowFilterPanelCaption;
            ShowFilterPanel.Tooltip = Resources.ShowFilterPanelTooltip;
            ShowFilterPanel.Description = Resources.ShowFilterPanelDescription;
        }
    }
}
