/*
 * Looks up a fixed set of named frame commands from a FrameCommandManager, keeps each one in a
 * get-only property, and fills in its caption, tooltip and description from localized Resource
 * strings. Many of the commands also get a pair of icons. The constructor does all lookup and
 * decoration in one pass. A separate call to InitializeCommands then marks the two toggle commands
 * as checkable. Icons come through Image, which turns a short file name into a WPF pack URI and
 * loads it as a BitmapImage.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media.Imaging;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.Utilities;


#pragma warning disable 649 


namespace torneTec.Common.Windows.Frame.ComponentModel
{
   /// <summary>
   /// Holds one IFrameCommand per predefined application action, 37 in all. Nine are public,
   /// twenty-seven are internal and ContextHelp is private, so only this class can reach that one
   /// through a property.
   /// </summary>
   internal class ApplicationCommands : IPredefinedFrameCommands
   {
      /// <summary>
      /// The commander is used only inside this constructor and is never stored, so every command
      /// has to be fetched here. The language also allows get-only auto-properties to be assigned
      /// only in a constructor, so a command added later must be looked up in this block too.
      /// </summary>
      internal ApplicationCommands(FrameCommandManager commander)
      {
         // Checked before any lookup, so a null commander is reported against its own parameter
         // name rather than surfacing at the first GetCommand call below.
         Guard.NotNull(commander, nameof(commander));

         // Every key is "Application.Command." followed by the property name, for example
         // "Application.Command.ContextHelp" for ContextHelp. A new command therefore needs a key,
         // a property and, to match the pattern below, Resource entries named
         // <Name>CommandCaption, <Name>CommandTooltip and <Name>CommandDescription.
         this.ContextHelp = commander.GetCommand ("Application.Command.ContextHelp");
         // After ContextHelp, the lookups run in alphabetical order by name, and the decoration
         // block below follows the same order, which makes it easy to check that each fetched
         // command also gets its text.
         this.ActivateNextDocumentWindow = commander.GetCommand ("Application.Command.ActivateNextDocumentWindow");
         this.ActivateNextToolWindow = commander.GetCommand ("Application.Command.ActivateNextToolWindow");
         this.ActivatePreviousDocumentWindow = commander.GetCommand ("Application.Command.ActivatePreviousDocumentWindow");
         this.ActivatePreviousToolWindow = commander.GetCommand ("Application.Command.ActivatePreviousToolWindow");
         this.DockWindowAsDocument = commander.GetCommand ("Application.Command.DockWindowAsDocument");
         this.DocumentClose = commander.GetCommand ("Application.Command.DocumentClose");
         this.DocumentCloseAll = commander.GetCommand ("Application.Command.DocumentCloseAll");
         this.DocumentOpen = commander.GetCommand ("Application.Command.DocumentOpen");
         this.DocumentPrint = commander.GetCommand ("Application.Command.DocumentPrint");
         this.DocumentPrintPreview = commander.GetCommand ("Application.Command.DocumentPrintPreview");
         this.DocumentSave = commander.GetCommand ("Application.Command.DocumentSave");
         this.DocumentSaveAll = commander.GetCommand ("Application.Command.DocumentSaveAll");
         this.DocumentSaveAs = commander.GetCommand ("Application.Command.DocumentSaveAs");
         this.EditCopy = commander.GetCommand ("Application.Command.EditCopy");
         this.EditCut = commander.GetCommand ("Application.Command.EditCut");
         this.EditDelete = commander.GetCommand ("Application.Command.EditDelete");
         this.EditPaste = commander.GetCommand ("Application.Command.EditPaste");
         this.EmptyMenuClue = commander.GetCommand ("Application.Command.EmptyMenuClue");
         this.Exit = commander.GetCommand ("Application.Command.Exit");
         this.FloatWindow = commander.GetCommand ("Application.Command.FloatWindow");
         this.NewHorizontalTabGroup = commander.GetCommand ("Application.Command.NewHorizontalTabGroup");
         this.NewVerticalTabGroup = commander.GetCommand ("Application.Command.NewVerticalTabGroup");
         // Nil is fetched like the others, but the block below gives it no caption, tooltip,
         // description or icon, so its display values are whatever the manager supplied.
         this.Nil = commander.GetCommand ("Application.Command.Nil");
         this.Options = commander.GetCommand ("Application.Command.Options");
         this.ResetViewSet = commander.GetCommand ("Application.Command.ResetViewSet");
         this.ResetViewSets = commander.GetCommand ("Application.Command.ResetViewSets");
         this.SaveViewSet = commander.GetCommand ("Application.Command.SaveViewSet");
         this.ShowCustomizeQuickAccessToolbarDialog = commander.GetCommand ("Application.Command.ShowCustomizeQuickAccessToolbarDialog");
         this.ShowCustomizeRibbonDialog = commander.GetCommand ("Application.Command.ShowCustomizeRibbonDialog");
         this.ShowCustomizeViewSetsDialog = commander.GetCommand ("Application.Command.ShowCustomizeViewSetsDialog");
         this.ShowDisclaimerDialog = commander.GetCommand ("Application.Command.ShowDisclaimerDialog");
         this.ShowKeyboardShortcutsDialog = commander.GetCommand ("Application.Command.ShowKeyboardShortcutsDialog");
         this.ShowWindowsDialog = commander.GetCommand ("Application.Command.ShowWindowsDialog");
         this.ShowWindowSelector = commander.GetCommand ("Application.Command.ShowWindowSelector");
         this.ToggleFullScreen = commander.GetCommand ("Application.Command.ToggleFullScreen");
         this.ToggleStatusBar = commander.GetCommand ("Application.Command.ToggleStatusBar");

         // All lookups finish before this block starts, so each property already holds its command
         // when Caption, Tooltip and Description are written to it. Each command gets its three
         // strings in that order, and any icons follow right after its text.
         ContextHelp.Caption = Resource.ContextHelpCommandCaption;
         ContextHelp.Tooltip = Resource.ContextHelpCommandTooltip;
         ContextHelp.Description = Resource.ContextHelpCommandDescription;
         ActivateNextDocumentWindow.Caption = Resource.ActivateNextDocumentWindowCommandCaption;
         ActivateNextDocumentWindow.Tooltip = Resource.ActivateNextDocumentWindowCommandTooltip;
         ActivateNextDocumentWindow.Description = Resource.ActivateNextDocumentWindowCommandDescription;
         ActivateNextToolWindow.Caption = Resource.ActivateNextToolWindowCommandCaption;
         ActivateNextToolWindow.Tooltip = Resource.ActivateNextToolWindowCommandTooltip;
         ActivateNextToolWindow.Description = Resource.ActivateNextToolWindowCommandDescription;
         ActivatePreviousDocumentWindow.Caption = Resource.ActivatePreviousDocumentWindowCommandCaption;
         ActivatePreviousDocumentWindow.Tooltip = Resource.ActivatePreviousDocumentWindowCommandTooltip;
         ActivatePreviousDocumentWindow.Description = Resource.ActivatePreviousDocumentWindowCommandDescription;
         ActivatePreviousToolWindow.Caption = Resource.ActivatePreviousToolWindowCommandCaption;
         ActivatePreviousToolWindow.Tooltip = Resource.ActivatePreviousToolWindowCommandTooltip;
         ActivatePreviousToolWindow.Description = Resource.ActivatePreviousToolWindowCommandDescription;
         DockWindowAsDocument.Caption = Resource.DockWindowAsDocumentCommandCaption;
         DockWindowAsDocument.Tooltip = Resource.DockWindowAsDocumentCommandTooltip;
         DockWindowAsDocument.Description = Resource.DockWindowAsDocumentCommandDescription;
         // Icons are added in pairs, the name ending in 16 first and then the one ending in 32.
         // Each Image call builds a new BitmapImage, so the two sizes are separate objects, and
         // the order of the two AddIcon calls is the order in which they reach the command.
         DockWindowAsDocument.AddIcon(Image("dockWindow16"));
         DockWindowAsDocument.AddIcon(Image("dockWindow32"));
         DocumentClose.Caption = Resource.DocumentCloseCommandCaption;
         DocumentClose.Tooltip = Resource.DocumentCloseCommandTooltip;
         DocumentClose.Description = Resource.DocumentCloseCommandDescription;
         DocumentClose.AddIcon(Image("closeWindow16"));
         DocumentClose.AddIcon(Image("closeWindow32"));
         DocumentCloseAll.Caption = Resource.DocumentCloseAllCommandCaption;
         DocumentCloseAll.Tooltip = Resource.DocumentCloseAllCommandTooltip;
         DocumentCloseAll.Description = Resource.DocumentCloseAllCommandDescription;
         DocumentCloseAll.AddIcon(Image("closeAllWindows16"));
         DocumentCloseAll.AddIcon(Image("closeAllWindows32"));
         DocumentOpen.Caption = Resource.DocumentOpenCommandCaption;
         DocumentOpen.Tooltip = Resource.DocumentOpenCommandTooltip;
         DocumentOpen.Description = Resource.DocumentOpenCommandDescription;
         DocumentOpen.AddIcon(Image("openFile16"));
         DocumentOpen.AddIcon(Image("openFile32"));
         DocumentPrint.Caption = Resource.DocumentPrintCommandCaption;
         DocumentPrint.Tooltip = Resource.DocumentPrintCommandTooltip;
         DocumentPrint.Description = Resource.DocumentPrintCommandDescription;
         DocumentPrint.AddIcon(Image("print16"));
         DocumentPrint.AddIcon(Image("print32"));
         DocumentPrintPreview.Caption = Resource.DocumentPrintPreviewCommandCaption;
         DocumentPrintPreview.Tooltip = Resource.DocumentPrintPreviewCommandTooltip;
         // DocumentPrintPreview gets only its three strings and no icon. The same holds for
         // DocumentSaveAll, EmptyMenuClue, the four window-activation commands, ContextHelp, the
         // ribbon and quick access toolbar dialogs, the disclaimer, the keyboard shortcuts, the
         // window selector and ToggleStatusBar.
         DocumentPrintPreview.Description = Resource.DocumentPrintPreviewCommandDescription;
         DocumentSave.Caption = Resource.DocumentSaveCommandCaption;
         DocumentSave.Tooltip = Resource.DocumentSaveCommandTooltip;
         DocumentSave.Description = Resource.DocumentSaveCommandDescription;
         DocumentSave.AddIcon(Image("save16"));
         DocumentSave.AddIcon(Image("save32"));
         DocumentSaveAll.Caption = Resource.DocumentSaveAllCommandCaption;
         DocumentSaveAll.Tooltip = Resource.DocumentSaveAllCommandTooltip;
         DocumentSaveAll.Description = Resource.DocumentSaveAllCommandDescription;
         DocumentSaveAs.Caption = Resource.DocumentSaveAsCommandCaption;
         DocumentSaveAs.Tooltip = Resource.DocumentSaveAsCommandTooltip;
         DocumentSaveAs.Description = Resource.DocumentSaveAsCommandDescription;
         DocumentSaveAs.AddIcon(Image("saveAs16"));
         DocumentSaveAs.AddIcon(Image("saveAs32"));
         EditCopy.Caption = Resource.EditCopyCommandCaption;
         EditCopy.Tooltip = Resource.EditCopyCommandTooltip;
         EditCopy.Description = Resource.EditCopyCommandDescription;
         EditCopy.AddIcon(Image("copy16"));
         EditCopy.AddIcon(Image("copy32"));
         EditCut.Caption = Resource.EditCutCommandCaption;
         EditCut.Tooltip = Resource.EditCutCommandTooltip;
         EditCut.Description = Resource.EditCutCommandDescription;
         EditCut.AddIcon(Image("cut16"));
         EditCut.AddIcon(Image("cut32"));
         EditDelete.Caption = Resource.EditDeleteCommandCaption;
         EditDelete.Tooltip = Resource.EditDeleteCommandTooltip;
         EditDelete.Description = Resource.EditDeleteCommandDescription;
         EditDelete.AddIcon(Image("delete16"));
         EditDelete.AddIcon(Image("delete32"));
         EditPaste.Caption = Resource.EditPasteCommandCaption;
         EditPaste.Tooltip = Resource.EditPasteCommandTooltip;
         EditPaste.Description = Resource.EditPasteCommandDescription;
         EditPaste.AddIcon(Image("paste16"));
         EditPaste.AddIcon(Image("paste32"));
         EmptyMenuClue.Caption = Resource.EmptyMenuClueCommandCaption;
         EmptyMenuClue.Tooltip = Resource.EmptyMenuClueCommandTooltip;
         EmptyMenuClue.Description = Resource.EmptyMenuClueCommandDescription;
         // Exit gets the same caption, tooltip, description and icon pair as the other commands.
         // Nothing in this class reacts when it runs.
         Exit.Caption = Resource.ExitCommandCaption;
         Exit.Tooltip = Resource.ExitCommandTooltip;
         Exit.Description = Resource.ExitCommandDescription;
         Exit.AddIcon(Image("exit16"));
         Exit.AddIcon(Image("exit32"));
         FloatWindow.Caption = Resource.FloatWindowCommandCaption;
         FloatWindow.Tooltip = Resource.FloatWindowCommandTooltip;
         FloatWindow.Description = Resource.FloatWindowCommandDescription;
         FloatWindow.AddIcon(Image("floatWindow16"));
         FloatWindow.AddIcon(Image("floatWindow32"));
         NewHorizontalTabGroup.Caption = Resource.NewHorizontalTabGroupCommandCaption;
         NewHorizontalTabGroup.Tooltip = Resource.NewHorizontalTabGroupCommandTooltip;
         NewHorizontalTabGroup.Description = Resource.NewHorizontalTabGroupCommandDescription;
         // The horizontal tab group command takes the splitWindowVertically images, and the
         // vertical one takes splitWindowHorizontally. Renaming either image pair means updating
         // both of these commands together.
         NewHorizontalTabGroup.AddIcon(Image("splitWindowVertically16"));
         NewHorizontalTabGroup.AddIcon(Image("splitWindowVertically32"));
         NewVerticalTabGroup.Caption = Resource.NewVerticalTabGroupCommandCaption;
         NewVerticalTabGroup.Tooltip = Resource.NewVerticalTabGroupCommandTooltip;
         NewVerticalTabGroup.Description = Resource.NewVerticalTabGroupCommandDescription;
         NewVerticalTabGroup.AddIcon(Image("splitWindowHorizontally16"));
         NewVerticalTabGroup.AddIcon(Image("splitWindowHorizontally32"));
         Options.Caption = Resource.OptionsCommandCaption;
         Options.Tooltip = Resource.OptionsCommandTooltip;
         Options.Description = Resource.OptionsCommandDescription;
         Options.AddIcon(Image("options16"));
         Options.AddIcon(Image("options32"));
         ResetViewSet.Caption = Resource.ResetViewSetCommandCaption;
         ResetViewSet.Tooltip = Resource.ResetViewSetCommandTooltip;
         ResetViewSet.Description = Resource.ResetViewSetCommandDescription;
         ResetViewSet.AddIcon(Image("resetViewSet16"));
         ResetViewSet.AddIcon(Image("resetViewSet32"));
         ResetViewSets.Caption = Resource.ResetViewSetsCommandCaption;
         ResetViewSets.Tooltip = Resource.ResetViewSetsCommandTooltip;
         ResetViewSets.Description = Resource.ResetViewSetsCommandDescription;
         ResetViewSets.AddIcon(Image("resetViewSets16"));
         ResetViewSets.AddIcon(Image("resetViewSets32"));
         SaveViewSet.Caption = Resource.SaveViewSetCommandCaption;
         SaveViewSet.Tooltip = Resource.SaveViewSetCommandTooltip;
         SaveViewSet.Description = Resource.SaveViewSetCommandDescription;
         SaveViewSet.AddIcon(Image("saveViewSet16"));
         SaveViewSet.AddIcon(Image("saveViewSet32"));
         ShowCustomizeQuickAccessToolbarDialog.Caption = Resource.ShowCustomizeQuickAccessToolbarDialogCommandCaption;
         ShowCustomizeQuickAccessToolbarDialog.Tooltip = Resource.ShowCustomizeQuickAccessToolbarDialogCommandTooltip;
         ShowCustomizeQuickAccessToolbarDialog.Description = Resource.ShowCustomizeQuickAccessToolbarDialogCommandDescription;
         ShowCustomizeRibbonDialog.Caption = Resource.ShowCustomizeRibbonDialogCommandCaption;
         ShowCustomizeRibbonDialog.Tooltip = Resource.ShowCustomizeRibbonDialogCommandTooltip;
         ShowCustomizeRibbonDialog.Description = Resource.ShowCustomizeRibbonDialogCommandDescription;
         ShowCustomizeViewSetsDialog.Caption = Resource.ShowCustomizeViewSetsDialogCommandCaption;
         ShowCustomizeViewSetsDialog.Tooltip = Resource.ShowCustomizeViewSetsDialogCommandTooltip;
         ShowCustomizeViewSetsDialog.Description = Resource.ShowCustomizeViewSetsDialogCommandDescription;
         // The view-set dialog uses configureViewSets image names, which differ from its command
         // name. The image name has to match the PNG file name, not the property.
         ShowCustomizeViewSetsDialog.AddIcon(Image("configureViewSets16"));
         ShowCustomizeViewSetsDialog.AddIcon(Image("configureViewSets32"));
         ShowDisclaimerDialog.Caption = Resource.ShowDisclaimerDialogCommandCaption;
         ShowDisclaimerDialog.Tooltip = Resource.ShowDisclaimerDialogCommandTooltip;
         ShowDisclaimerDialog.Description = Resource.ShowDisclaimerDialogCommandDescription;
         ShowKeyboardShortcutsDialog.Caption = Resource.ShowKeyboardShortcutsDialogCommandCaption;
         ShowKeyboardShortcutsDialog.Tooltip = Resource.ShowKeyboardShortcutsDialogCommandTooltip;
         ShowKeyboardShortcutsDialog.Description = Resource.ShowKeyboardShortcutsDialogCommandDescription;
         ShowWindowsDialog.Caption = Resource.ShowWindowsDialogCommandCaption;
         ShowWindowsDialog.Tooltip = Resource.ShowWindowsDialogCommandTooltip;
         ShowWindowsDialog.Description = Resource.ShowWindowsDialogCommandDescription;
         ShowWindowsDialog.AddIcon(Image("pages16"));
         ShowWindowsDialog.AddIcon(Image("pages32"));
         ShowWindowSelector.Caption = Resource.ShowWindowSelectorCommandCaption;
         ShowWindowSelector.Tooltip = Resource.ShowWindowSelectorCommandTooltip;
         ShowWindowSelector.Description = Resource.ShowWindowSelectorCommandDescription;
         // ToggleFullScreen gets its text and icons here, but it becomes checkable only when
         // InitializeCommands runs. ToggleStatusBar works the same way, without icons.
         ToggleFullScreen.Caption = Resource.ToggleFullScreenCommandCaption;
         ToggleFullScreen.Tooltip = Resource.ToggleFullScreenCommandTooltip;
         ToggleFullScreen.Description = Resource.ToggleFullScreenCommandDescription;
         ToggleFullScreen.AddIcon(Image("fullScreen16"));
         ToggleFullScreen.AddIcon(Image("fullScreen32"));
         ToggleStatusBar.Caption = Resource.ToggleStatusBarCommandCaption;
         ToggleStatusBar.Tooltip = Resource.ToggleStatusBarCommandTooltip;
         ToggleStatusBar.Description = Resource.ToggleStatusBarCommandDescription;
      }


      // Command properties

      public IFrameCommand DocumentPrintPreview { get; }
      /// <summary>
      /// These nine commands are public. The commands below are internal, reachable only within
      /// this assembly, except ContextHelp, which is private.
      /// </summary>
      public IFrameCommand DocumentPrint { get; }
      public IFrameCommand DocumentClose { get; }
      public IFrameCommand DocumentSaveAs { get; }
      public IFrameCommand DocumentSave { get; }
      public IFrameCommand EditDelete { get; }
      public IFrameCommand EditPaste { get; }
      public IFrameCommand EditCopy { get; }
      public IFrameCommand EditCut { get; }      
      
      /// <summary>
      /// Like every command property here, this is assigned exactly once in the constructor and
      /// cannot be replaced afterwards. Callers can still change the settable members of the
      /// command object itself, such as Caption.
      /// </summary>
      internal IFrameCommand ActivateNextDocumentWindow { get; }

      internal IFrameCommand ActivateNextToolWindow { get; }
      
      internal IFrameCommand ActivatePreviousDocumentWindow { get; }

      internal IFrameCommand ActivatePreviousToolWindow { get; }
            
      internal IFrameCommand DockWindowAsDocument { get; }

      internal IFrameCommand DocumentCloseAll { get; }

      internal IFrameCommand DocumentOpen { get; }

      internal IFrameCommand DocumentSaveAll { get; }

      internal IFrameCommand EmptyMenuClue { get; }

      internal IFrameCommand Exit { get; }

      internal IFrameCommand FloatWindow { get; }

      internal IFrameCommand NewHorizontalTabGroup { get; }

      internal IFrameCommand NewVerticalTabGroup { get; }

      /// <summary>
      /// Nil is exposed like the other internal commands, even though the constructor sets none of
      /// its text or icons.
      /// </summary>
      internal IFrameCommand Nil { get; }

      internal IFrameCommand Options { get; }

      internal IFrameCommand ResetViewSet { get; }

      internal IFrameCommand ResetViewSets { get; }

      internal IFrameCommand SaveViewSet { get; }

      internal IFrameCommand ShowCustomizeQuickAccessToolbarDialog { get; }

      internal IFrameCommand ShowCustomizeRibbonDialog { get; }

      internal IFrameCommand ShowCustomizeViewSetsDialog { get; }

      internal IFrameCommand ShowDisclaimerDialog { get; }

      internal IFrameCommand ShowKeyboardShortcutsDialog { get; }

      internal IFrameCommand ShowWindowsDialog { get; }

      internal IFrameCommand ShowWindowSelector { get; }

      internal IFrameCommand ToggleFullScreen { get; }

      internal IFrameCommand ToggleStatusBar { get; }

      /// <summary>
      /// ContextHelp is looked up and given its three strings in the constructor. Because the
      /// property is private, no caller outside this class can read it.
      /// </summary>
      private IFrameCommand ContextHelp { get; }


      // Methods

      internal void InitializeCommands()
      {
         // Checkability is set here rather than in the constructor. The two toggles are marked
         // checkable only after a caller runs this method on a constructed instance, and calling
         // it again just writes the same true values.
         this.ToggleFullScreen.IsCheckable = true;
         this.ToggleStatusBar.IsCheckable = true;
      }

      private static BitmapImage Image(string name)
      {
         return new BitmapImage(new System.Uri($"pack://application:,,,/NXFrame;component/Icons/{name}.png"));
      }
   }
}
