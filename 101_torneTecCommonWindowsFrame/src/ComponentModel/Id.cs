/*
 * Collects the string ids for commands, expanders, help topics, icons, ribbon tabs and startup
 * steps, grouped in nested static classes. Each value is Application, then the group name, then a
 * final segment matching the field name, with the exceptions noted below. The ids are const, so
 * they work in switch cases and attribute arguments. Comparisons see only the string, so renaming
 * a field leaves the id unchanged, while editing a value changes it everywhere it is used.
 */
namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal static class Id
    {
        #region nested types

        /// <summary>
        /// Holds 37 command ids in alphabetical order of field name, each value being
        /// Application.Command plus the field name; for example, EditCopy holds
        /// Application.Command.EditCopy. A new id should keep that order and that pattern.
        /// </summary>
        internal static class Command
        {
            internal const string ActivateNextDocumentWindow = "Application.Command.ActivateNextDocumentWindow";
            internal const string ActivateNextToolWindow = "Application.Command.ActivateNextToolWindow";
            internal const string ActivatePreviousDocumentWindow = "Application.Command.ActivatePreviousDocumentWindow";
            internal const string ActivatePreviousToolWindow = "Application.Command.ActivatePreviousToolWindow";
            internal const string ContextHelp = "Application.Command.ContextHelp";
            internal const string DockWindowAsDocument = "Application.Command.DockWindowAsDocument";
            internal const string DocumentClose = "Application.Command.DocumentClose";
            internal const string DocumentCloseAll = "Application.Command.DocumentCloseAll";
            internal const string DocumentOpen = "Application.Command.DocumentOpen";
            internal const string DocumentPrint = "Application.Command.DocumentPrint";
            internal const string DocumentPrintPreview = "Application.Command.DocumentPrintPreview";
            internal const string DocumentSave = "Application.Command.DocumentSave";
            internal const string DocumentSaveAll = "Application.Command.DocumentSaveAll";
            internal const string DocumentSaveAs = "Application.Command.DocumentSaveAs";
            internal const string EditCopy = "Application.Command.EditCopy";
            internal const string EditCut = "Application.Command.EditCut";
            internal const string EditDelete = "Application.Command.EditDelete";
            internal const string EditPaste = "Application.Command.EditPaste";
            internal const string EmptyMenuClue = "Application.Command.EmptyMenuClue";
            internal const string Exit = "Application.Command.Exit";
            internal const string FloatWindow = "Application.Command.FloatWindow";
            internal const string NewHorizontalTabGroup = "Application.Command.NewHorizontalTabGroup";
            internal const string NewVerticalTabGroup = "Application.Command.NewVerticalTabGroup";
            internal const string Nil = "Application.Command.Nil";
            internal const string Options = "Application.Command.Options";
            internal const string ResetViewSet = "Application.Command.ResetViewSet";
            internal const string ResetViewSets = "Application.Command.ResetViewSets";
            internal const string SaveViewSet = "Application.Command.SaveViewSet";
            internal const string ShowCustomizeQuickAccessToolbarDialog = "Application.Command.ShowCustomizeQuickAccessToolbarDialog";
            internal const string ShowCustomizeRibbonDialog = "Application.Command.ShowCustomizeRibbonDialog";
            internal const string ShowCustomizeViewSetsDialog = "Application.Command.ShowCustomizeViewSetsDialog";
            internal const string ShowDisclaimerDialog = "Application.Command.ShowDisclaimerDialog";
            internal const string ShowKeyboardShortcutsDialog = "Application.Command.ShowKeyboardShortcutsDialog";
            internal const string ShowWindowsDialog = "Application.Command.ShowWindowsDialog";
            internal const string ShowWindowSelector = "Application.Command.ShowWindowSelector";
            internal const string ToggleFullScreen = "Application.Command.ToggleFullScreen";
            internal const string ToggleStatusBar = "Application.Command.ToggleStatusBar";
        }

        /// <summary>
        /// Controlbars here and Icon.Controlbars share their last segment but differ in the group
        /// segment, so the two values never compare equal.
        /// </summary>
        internal static class Expander
        {
            internal const string Controlbars = "Application.Expander.Controlbars";
            internal const string DocumentWindows = "Application.Expander.DocumentWindows";
            internal const string ViewSets = "Application.Expander.ViewSets";
        }

        internal static class Help
        {
            internal const string Default = "Application.Help.Default";
            internal const string MainWindow = "Application.Help.MainWindow";
            /// <summary>
            /// This value differs from its field name: the field says QuickAccessBar, but the
            /// string holds Application.Help.CustomizeQuickAccessToolbarPage. Anything that matches
            /// on the string must use the Toolbar spelling.
            /// </summary>
            internal const string CustomizeQuickAccessBarPage = "Application.Help.CustomizeQuickAccessToolbarPage";
            internal const string CustomizeRibbonPage = "Application.Help.CustomizeRibbonPage";
            internal const string CustomizeViewSetsPage = "Application.Help.CustomizeViewSetsPage";
            internal const string ImportViewSetsPage = "Application.Help.ImportViewSetsPage";
            internal const string DisclaimerDialog = "Application.Help.DisclaimerDialog";
            internal const string KeyboardShortcutsDialog = "Application.Help.KeyboardShortcutsDialog";
            internal const string NewViewSetDialog = "Application.Help.NewViewSetDialog";
            internal const string RenameViewSetDialog = "Application.Help.RenameViewSetDialog";
            internal const string RenameRibbonItemDialog = "Application.Help.RenameRibbonItemDialog";
            internal const string WindowsDialog = "Application.Help.WindowsDialog";
            internal const string NavigationBar = "Application.Help.NavigationBar";
        }

        /// <summary>
        /// ViewSets and ViewSet differ only by the trailing s, so they are two separate keys.
        /// </summary>
        internal static class Icon
        {
            internal const string Controlbars = "Application.Icon.Controlbars";
            internal const string Windows = "Application.Icon.Windows";
            internal const string ViewSets = "Application.Icon.ViewSets";
            internal const string ViewSet = "Application.Icon.ViewSet";
        }

        /// <summary>
        /// Help.Default, RibbonTab.Default and RibbonTabSet.Default share a field name but differ
        /// in the group segment, so each must be referenced through its own nested class.
        /// </summary>
        internal static class RibbonTab
        {
            internal const string Default = "Application.RibbonTab.Default";
            internal const string LastUsed = "Application.RibbonTab.LastUsed";
        }

        internal static class RibbonTabSet
        {
            internal const string Default = "Application.RibbonTabSet.Default";
        }

        /// <summary>
        /// Root holds Application.Startup, and every other id here is Root plus one segment; for
        /// example, LoadComponents holds Application.Startup.LoadComponents. The values therefore
        /// form a one-level hierarchy under Root.
        /// </summary>
        internal static class Startup
        {
            internal const string Root = "Application.Startup";
            internal const string LoadComponents = "Application.Startup.LoadComponents";
            internal const string ConnectToOtherComponents = "Application.Startup.ConnectToOtherComponents";
            internal const string CreateUserInterface = "Application.Startup.CreateUserInterface";
            internal const string FinalizeInitialization = "Application.Startup.FinalizeInitialization";
            internal const string StartupCompleted = "Application.Startup.StartupCompleted";
        }

        #endregion
    }
}
