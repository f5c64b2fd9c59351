/*
 * Groups the string keys the log viewer uses for its commands, log document type, help topics,
 * icon and message-viewer tool window as compile-time constants, so each key is spelled in one
 * place.
 */
namespace torneTec.NXFrameLogViewer
{
    static class Id
    {
        internal static class Command
        {
            /// <summary>
            /// Each value is a dotted key; changing its text changes the key that gets registered
            /// or looked up.
            /// </summary>
            internal const string OpenLogWindow = "LogViewerComponent.Command.OpenLog";
            internal const string ShowMessageViewer = "LogViewerComponent.Command.ShowMessages";
            internal const string ShowFilterPanel = "LogViewerComponent.Command.ShowFilterPanel";
        }

        internal static class DocumentType
        {
            internal const string LogFile = "LogViewerComponent.DocumentType.Log";
        }

        internal static class HelpIDs
        {
            internal const string MessageBrowser = "MessageDialogImpl.MessageBrowser";
            internal const string LogFileView = "MessageDialogImpl.LogFileView";
        }

        internal static class Icon
        {
            internal const string MessageViewerIcon = "LogViewerComponent.Icon.Messages";
        }

        internal static class ToolWindow
        {
            internal const string MessageViewer = "LogViewerComponent.ToolWindow.MessageViewer";
        }
    }
}
