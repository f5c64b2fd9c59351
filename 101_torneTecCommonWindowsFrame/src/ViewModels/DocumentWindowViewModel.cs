using System;
using System.Drawing;
using System.Windows.Media;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  /// <summary>
  /// Provides a design view model for a document window.
  /// </summary>
  internal class DocumentWindowViewModel : WindowViewModel, IDocumentWindowSite
  {
    #region Constants

    /// <summary>
    /// Indicates an undefined rectangle.
    /// </summary>
    private static readonly Rectangle UndefinedRectangle = new Rectangle(-1, -1, 0, 0);

    #endregion Constants

    #region Instance Data

    /// <summary>
    /// The standard dialog services.
    /// </summary>
    private readonly IStandardDialogs standardDialogs;

    /// <summary>
    /// The associated workbook tab.
    /// </summary>
    private readonly DocumentWindowWorkbookTabViewModel workbookTab;

    /// <summary>
    /// The document type of the document.
    /// </summary>
    private readonly DocumentType documentType;

    /// <summary>
    /// Indicates whether the hosting environment supports a save command.
    /// </summary>
    private readonly bool hasSaveCommand;

    /// <summary>
    /// The ID of the associated window.
    /// </summary>
    private string windowId;

    /// <summary>
    /// The document key of the document.
    /// </summary>
    private string documentKey;

    /// <summary>
    /// The layout pane name of the associated window.
    /// </summary>
    private string layoutPaneName;

    /// <summary>
    /// Indicates whether the document can be closed.
    /// </summary>
    private bool? canBeClosed;

    /// <summary>
    /// Indicates whether the document can be saved.
    /// </summary>
    private bool? canBeSaved;

    /// <summary>
    /// Indicates whether the document can be saved under a different name.
    /// </summary>
    private bool? canBeSavedAs;

    /// <summary>
    /// Indicates whether the document can be printed.
    /// </summary>
    private bool? canBePrinted;

    /// <summary>
    /// Indicates whether the document is modified.
    /// </summary>
    private bool isModified;

    /// <summary>
    /// Indicates whether the document is read-only.
    /// </summary>
    private bool isReadOnly;

    /// <summary>
    /// The file name of the document.
    /// </summary>
    private string fileName;

    #endregion Instance Data

    #region Lifecycle

    /// <summary>
    /// Initializes a new instance of the <see cref="DocumentWindowViewModel"/> class.
    /// </summary>
    /// <param name="windowManager">
    /// The window manager interface.
    /// </param>
    /// <param name="commander">
    /// The frame command manager.
    /// </param>
    /// <param name="menuSupport">
    /// The menu support interface.
    /// </param>
    /// <param name="standardDialogs">
    /// The standard dialog services.
    /// </param>
    /// <param name="documentWindow">
    /// The associated application-defined document window.
    /// </param>
    /// <param name="settings">
    /// The document window settings.
    /// </param>
    /// <param name="documentType">
    /// The document type of the document.
    /// </param>
    internal DocumentWindowViewModel(IWindowManager windowManager, FrameCommandManager commander,
      IContextMenuSupport menuSupport, IStandardDialogs standardDialogs, IDocumentWindow documentWindow,
      DocumentWindowSettings settings, DocumentType documentType)
      : base(windowManager, commander, menuSupport)
    {
      // The base constructor has already run with these arguments, so these checks guard only the
      // members used below it.
      Guard.NotNull(windowManager, nameof(windowManager));
      Guard.NotNull(commander, nameof(commander));
      Guard.NotNull(menuSupport, nameof(menuSupport));
      Guard.NotNull(standardDialogs, nameof(standardDialogs));
      Guard.NotNull(documentWindow, nameof(documentWindow));
      Guard.NotNull(settings, nameof(settings));

      this.DocumentWindow = documentWindow;
      this.standardDialogs = standardDialogs;
      this.documentType = documentType;
      this.WindowSettings = settings;
      this.documentKey = settings.DocumentKey;
      // The tab is created before SetSite so it exists if the document window reads the site back
      // during SetSite.
      this.workbookTab = new DocumentWindowWorkbookTabViewModel(this, commander);

      // The site must be set after DocumentWindow, WindowSettings and documentKey are assigned,
      // because the document window may query them through this site right away.
      this.DocumentWindow.SetSite(this);

      // Saving goes through the host command only when the command exists and this window has a
      // binding for it; otherwise TryExecuteSaveCommand calls DocumentWindow.SaveChanges directly.
      FrameCommand saveCommand = commander.TryGetCommand("Application.Command.DocumentSave");
      this.hasSaveCommand = saveCommand != null && this.TryGetCommandBinding(saveCommand) != null;
    } // DocumentWindowViewModel

    #endregion Lifecycle

    #region Events

    /// <summary>
    /// Informs about the loaded state of the document window.
    /// </summary>
    public event EventHandler<EventArgs> Loaded;

    /// <summary>
    /// Informs that the active document is going to change.
    /// </summary>
    public event EventHandler<EventArgs> DeactivatingDocument;

    #endregion Events

    #region Properties

    /// <summary>
    /// Gets the workbook tab.
    /// </summary>
    public override WorkbookTabViewModel WorkbookTab
    {
      get
      {
        return this.workbookTab;
      }
    } // WorkbookTab

    /// <summary>
    /// Gets the icon.
    /// </summary>
    public override ImageSource Icon
    {
      get
      {
        // An icon registered for the window ID takes precedence; the document type icon is the
        // fallback, and the result is null when neither exists.
        return Icons.TryGetIcon(this.WindowId) ?? this.documentType?.Icon;
      }
    } // Icon

    /// <summary>
    /// Gets the layout pane name.
    /// </summary>
    public override string LayoutPaneName
    {
      get
      {
        // The pane name is computed lazily together with the window ID, so reading it first also
        // fixes the window ID.
        if (this.layoutPaneName.IsNullOrEmpty())
        {
          this.UpdateWindowId();
        }
        return this.layoutPaneName;
      }
    } // LayoutPaneName

    /// <summary>
    /// Gets the caption of the document window with additional decorations, e.g. "*" for modified documents.
    /// </summary>
    public override string DecoratedCaption
    {
      get
      {
        // Example: a modified document with caption "Plan" shows "Plan*".
        return this.IsModified ? this.Caption + "*" : this.Caption;
      }
    } // DecoratedCaption

    /// <summary>
    /// Gets or sets a value indicating whether the document is modified.
    /// </summary>
    public bool IsModified
    {
      get
      {
        return this.isModified;
      }

      set
      {
        // Setting the same value raises no notifications and does not re-query the save command.
        if (this.isModified != value)
        {
          this.isModified = value;

          this.OnPropertyChanged(nameof(this.IsModified));
          // DecoratedCaption depends on IsModified, so it has to be announced as changed as well.
          this.OnPropertyChanged(nameof(this.DecoratedCaption));

          // The save command's enabled state depends on IsModified, so bindings must re-evaluate
          // it; nothing happens when the command is not registered.
          this.CommandRegistry.TryGetCommand("Application.Command.DocumentSave")?.RaiseCanExecuteChanged();
        }
      }
    } // IsModified

    /// <summary>
    /// Gets a value indicating whether this <see cref="DocumentWindowViewModel"/> is read-only.
    /// </summary>
    public bool IsReadOnly
    {
      get
      {
        return this.isReadOnly;
      }

      set
      {
        // Unlike the other setters this one raises PropertyChanged even when the value is
        // unchanged.
        this.isReadOnly = value;
        this.OnPropertyChanged(nameof(this.IsReadOnly));
      }
    } // IsReadOnly

    /// <summary>
    /// Gets a value indicating whether this <see cref="DocumentWindowViewModel"/> is the active document.
    /// </summary>
    public bool IsDocumentActive
    {
      get
      {
        // Reference comparison: only this exact instance counts as active, not an equal one.
        return ReferenceEquals(this.WindowManager.ActiveDocument, this);
      }
    } // IsDocumentActive

    /// <summary>
    /// Gets a value indicating if the document window can be closed.
    /// </summary>
    public override bool CanBeClosed
    {
      get
      {
        return this.CanBeClosedCore;
      }

      set
      {
        // The comparison uses the effective value, so an explicit value equal to the document type
        // default is not stored and the property keeps following the type.
        if (this.CanBeClosed != value)
        {
          this.canBeClosed = value;
          this.OnPropertyChanged(nameof(this.CanBeClosed));
        }
      }
    } // CanBeClosed

    /// <summary>
    /// Gets a value indicating if the document window can be saved.
    /// </summary>
    public bool CanBeSaved
    {
      get
      {
        // An explicit value wins, then the document type; with no document type the default is
        // true.
        return this.canBeSaved ?? (this.documentType?.CanBeSaved ?? true);
      }

      set
      {
        if (this.CanBeSaved != value)
        {
          this.canBeSaved = value;
          this.OnPropertyChanged(nameof(this.CanBeSaved));
        }
      }
    } // CanBeSaved

    /// <summary>
    /// Gets a value indicating if the document window can be saved under a different name.
    /// </summary>
    public bool CanBeSavedAs
    {
      get
      {
        return this.canBeSavedAs ?? (this.documentType?.CanBeSavedAs ?? true);
      }

      set
      {
        if (this.CanBeSavedAs != value)
        {
          this.canBeSavedAs = value;
          this.OnPropertyChanged(nameof(this.CanBeSavedAs));
        }
      }
    } // CanBeSavedAs

    /// <summary>
    /// Gets a value indicating if the document window can be printed.
    /// </summary>
    public bool CanBePrinted
    {
      get
      {
        // Printing defaults to false when neither an explicit value nor a document type is given,
        // unlike save and close, which default to true.
        return this.canBePrinted ?? (this.documentType?.CanBePrinted ?? false);
      }

      set
      {
        if (this.CanBePrinted != value)
        {
          this.canBePrinted = value;
          this.OnPropertyChanged(nameof(this.CanBePrinted));
        }
      }
    } // CanBePrinted

    /// <summary>
    /// Gets or sets a key for the document to identify its instance.
    /// </summary>
    public string DocumentKey
    {
      get
      {
        return this.documentKey;
      }

      set
      {
        // Changing the key regenerates the window ID and pane name right away, so any layout
        // stored under the old name no longer matches.
        if (this.DocumentKey != value)
        {
          this.documentKey = value;
          this.UpdateWindowId();
        }
      }
    } // DocumentKey

    /// <summary>
    /// Gets or sets the window placement.
    /// </summary>
    public string Placement
    {
      get
      {
        string placement = this.WindowManager.GetWindowPlacement(this);
        // The live placement from the window manager is preferred; the stored setting is used only
        // when it returns null or empty.
        return !placement.IsNullOrEmpty() ? placement : this.WindowSettings.Placement;
      }

      set
      {
        // Only the stored setting changes; the live window placement is not moved here.
        this.WindowSettings.Placement = value;
      }
    } // Placement

    /// <summary>
    /// Gets or sets the file name of the document.
    /// </summary>
    public string FileName
    {
      get
      {
        return this.fileName;
      }

      set
      {
        if (this.fileName != value)
        {
          // Every distinct assignment, including null, is passed to AddRecentFile.
          this.fileName = value;
          this.WindowManager.AddRecentFile(this.fileName);
        }
      }
    } // FileName

    /// <summary>
    /// Gets or sets the function that checks whether a file name is equal to the file name of this document.
    /// </summary>
    public Func<string, bool> TestFileName
    {
      // The getter is private so other code can supply the test but cannot read it; IsFileOpen is
      // the only consumer.
      private get;
      set;
    }

    #endregion Properties

    #region IDocumentWindowSite Members

    /// <summary>
    /// Gets the associated document window.
    /// </summary>
    IDocumentWindow IDocumentWindowSite.Window
    {
      get
      {
        return this.DocumentWindow;
      }
    } // Window

    #endregion

    #region Internals

    /// <summary>
    /// Gets the window contained by this window site.
    /// </summary>
    internal override IWindow Window
    {
      get
      {
        return this.DocumentWindow;
      }
    } // Window

    /// <summary>
    /// Gets the associated document window.
    /// </summary>
    internal IDocumentWindow DocumentWindow
    {
      get;
    } // DocumentWindow

    /// <summary>
    /// Gets the window ID.
    /// </summary>
    internal override string WindowId
    {
      get
      {
        // The ID is created on first access; an empty key gives a new random ID each time the ID
        // is regenerated.
        if (this.windowId.IsNullOrEmpty())
        {
          this.UpdateWindowId();
        }
        return this.windowId;
      }
    } // WindowId

    /// <summary>
    /// Gets a value indicating whether the associated window is a document window.
    /// </summary>
    internal override bool IsDocument
    {
      get
      {
        return true;
      }
    } // IsDocument

    /// <summary>
    /// Gets the document window settings.
    /// </summary>
    internal DocumentWindowSettings WindowSettings
    {
      get;
    } // WindowSettings

    /// <summary>
    /// Gets a value indicating whether this instance represents a document window that is docked as a document window.
    /// </summary>
    internal override bool IsDockedAsDocument
    {
      get
      {
        return true;
      }
    } // IsDockedAsDocument

    /// <summary>
    /// Gets a value indicating if the document window can be closed.
    /// </summary>
    private bool CanBeClosedCore
    {
      get
      {
        // Closing is allowed by default when neither an explicit value nor a document type says
        // otherwise.
        return this.canBeClosed ?? (this.documentType?.CanBeClosed ?? true);
      }
    } // CanBeClosedCore

    #endregion

    #region Methods

    /// <summary>
    /// Releases all resources held by this object.
    /// </summary>
    public override void Dispose()
    {
      // The tab is disposed before the base so it can still reach this window while releasing.
      this.workbookTab?.Dispose();
      base.Dispose();
    } // Dispose

    /// <summary>
    /// Requests that the document shows a dialog prompting the user to select a file name to save the document to.
    /// </summary>
    /// <param name="initialFileName">
    /// The initial file name shown in the dialog or null if no specific file name is given.
    /// </param>
    /// <param name="title">
    /// The save dialog title or null if no specific title is given.
    /// </param>
    /// <returns>
    /// The file name selected by the user or null if no file was selected.
    /// </returns>
    public string ShowSaveDialog(string initialFileName = null, string title = null)
    {
      return this.standardDialogs.ShowSaveDialog(this.RootElement, initialFileName, title, this.documentType);
    } // ShowSaveDialog

    /// <summary>
    /// Destroys the window.
    /// </summary>
    public void DestroyWindow()
    {
      this.DestroyContent();
    } // DestroyWindow

    /// <summary>
    /// Raises the <see cref="Loaded"/> event.
    /// </summary>
    internal void RaiseLoaded()
    {
      this.Loaded?.Invoke(this, EventArgs.Empty);
    } // RaiseLoaded

    /// <summary>
    /// Determines whether a document window with a specified file name is open, according to a custom test.
    /// </summary>
    /// <param name="fileName">
    /// The file name to be tested.
    /// </param>
    /// <returns>
    /// True if a document window with file name <paramref name="fileName"/> is open, false otherwise.
    /// </returns>
    internal bool IsFileOpen(string fileName)
    {
      // Null or empty never matches, even if a custom test would accept it.
      if (string.IsNullOrEmpty(fileName))
      {
        return false;
      }
      if (this.TestFileName != null)
      {
        // A custom test replaces the default comparison completely.
        return this.TestFileName(fileName);
      }
      // The default comparison ignores case, so "A.txt" and "a.TXT" count as the same file.
      return fileName.Equals(this.FileName, StringComparison.InvariantCultureIgnoreCase);
    } // IsFileOpen

    /// <summary>
    /// Determines whether a document window with a specified file name and document type is open, according to a custom test.
    /// </summary>
    /// <param name="fileName">
    /// The file name to be tested.
    /// </param>
    /// <param name="ofType">
    /// The document type to be tested.
    /// </param>
    /// <returns>
    /// True if a document window with file name <paramref name="fileName"/> and document type <paramref name="ofType"/> is open, false otherwise.
    /// </returns>
    internal bool IsFileOpen(string fileName, DocumentType ofType)
    {
      // The document type must be the same instance, not just an equal one.
      return ReferenceEquals(this.documentType, ofType) && this.IsFileOpen(fileName);
    } // IsFileOpen

    /// <summary>
    /// Loads the specified document file into the associated document window.
    /// </summary>
    /// <param name="fileName">
    /// The name of the document file.
    /// </param>
    /// <returns>
    /// True if the file has been successfully read, false otherwise.
    /// </returns>
    internal bool ReadDocumentFile(string fileName)
    {
      // Fails fast on an empty name before the document window is involved.
      Guard.NotEmpty(fileName, nameof(fileName));
      try
      {
        return this.DocumentWindow.ReadDocumentFile(fileName);
      }
      catch (Exception exception)
      {
        Log.Exception("Cannot read document file: " + fileName, exception);
        // The exception is logged and then rethrown unchanged, so callers still see the failure.
        throw;
      }
    } // ReadDocumentFile

    /// <summary>
    /// Clears the document-specific window setting.
    /// </summary>
    internal void ClearWindowSettings()
    {
      DocumentWindowSettings windowSettings = this.WindowSettings;

      // Resetting the state, bounds and placement makes the next show fall back to default layout
      // instead of the stored one.
      windowSettings.WindowState = WindowState.Undefined;
      windowSettings.Bounds = UndefinedRectangle;
      windowSettings.Placement = null;
    } // ClearWindowSettings

    /// <summary>
    /// Confirms closing of the document.
    /// </summary>
    /// <returns>
    /// True if closing of the document has been confirmed, false otherwise.
    /// </returns>
    internal bool ConfirmClose()
    {
      // Do not ask for close if content is already destroyed
      return this.IsContentDestroyed ?
        true :
        this.CanExecuteCloseCommand() && this.ExecuteCloseCommand();
    } // ConfirmClose

    /// <summary>
    /// Saves new document or document with changes.
    /// </summary>
    /// <param name="saveBehavior">
    /// The save behavior used for saving.
    /// </param>
    /// <returns>
    /// True if saving the document was successfull, false otherwise.
    /// </returns>
    internal bool TrySaveChanges(SaveBehavior saveBehavior)
    {
      // True means nothing is left to save: no save was requested, saving is not allowed, or the
      // document is unmodified. Otherwise it is true only if SaveChanges succeeds and IsModified
      // is cleared.
      return saveBehavior == SaveBehavior.Nothing || !this.CanBeSaved || !this.IsModified ||
        (this.DocumentWindow.SaveChanges(saveBehavior) && !this.IsModified);
    } // TrySaveChanges

    /// <summary>
    /// Fires the DeactivatingDocument event.
    /// </summary>
    internal void OnDeactivatingDocument()
    {
      this.DeactivatingDocument?.Invoke(this, EventArgs.Empty);
    } // OnDeactivatingDocument

    /// <summary>
    /// Determines whether a command to save the document can be executed.
    /// </summary>
    /// <returns>
    /// True if command to save the document can be executed, false otherwise.
    /// </returns>
    internal bool CanExecuteSaveCommand()
    {
      // When no bound save command exists, the command check is skipped and only CanBeSaved and
      // IsModified decide.
      return this.CanBeSaved && this.IsModified &&
        (!this.hasSaveCommand || this.CanExecuteCommand("Application.Command.DocumentSave"));
    } // CanExecuteSaveCommand

    /// <summary>
    /// Executes the Save commond for this document window.
    /// </summary>
    /// <returns>
    /// True when the document was successfully saved, false otherwise.
    /// </returns>
    internal bool TryExecuteSaveCommand()
    {
      if (this.CanExecuteSaveCommand())
      {
        if (this.hasSaveCommand)
        {
          this.ExecuteCommand("Application.Command.DocumentSave");
          // The command does not report success, so success is read from IsModified being cleared
          // afterwards.
          return !this.IsModified;
        }
        return this.DocumentWindow.SaveChanges(SaveBehavior.PromptWhenUnsaved) && !this.IsModified;
      }
      // Nothing needed saving, which counts as success.
      return true;
    } // TryExecuteSaveCommand

    /// <summary>
    /// Determines whether a command to save the document under a different name can be executed.
    /// </summary>
    /// <returns>
    /// True if command to save the document under a different name can be executed, false otherwise.
    /// </returns>
    internal bool CanExecuteSaveAsCommand()
    {
      return this.CanBeSavedAs && this.CanExecuteCommand("Application.Command.DocumentSaveAs");
    } // CanExecuteSaveAsCommand

    /// <summary>
    /// Executes command to save the document under a different name.
    /// </summary>
    internal void ExecuteSaveAsCommand()
    {
      if (this.CanBeSavedAs)
      {
        this.ExecuteCommand("Application.Command.DocumentSaveAs");
      }
    } // ExecuteSaveAsCommand

    /// <summary>
    /// Determines whether a command to close the document can be executed.
    /// </summary>
    /// <returns>
    /// True if command to close the document can be executed, false otherwise.
    /// </returns>
    internal override bool CanExecuteCloseCommand()
    {
      return this.CanBeClosed && this.CanExecuteCommand("Application.Command.DocumentClose");
    } // CanExecuteCloseCommand

    /// <summary>
    /// Executes command to Close this document window.
    /// </summary>
    internal override bool ExecuteCloseCommand()
    {
      if (this.CanBeClosed)
      {
        this.ExecuteCommand("Application.Command.DocumentClose");
        // Closing succeeded only if the command actually destroyed the content; a cancelled close
        // returns false.
        return this.IsContentDestroyed;
      }
      return false;
    } // ExecuteCloseCommand

    /// <summary>
    /// Determines whether a command to print the document can be executed.
    /// </summary>
    /// <returns>
    /// True if command to print the document can be executed, false otherwise.
    /// </returns>
    internal bool CanExecutePrintCommand()
    {
      return this.CanBePrinted && this.CanExecuteCommand("Application.Command.DocumentPrint");
    } // CanExecutePrintCommand

    /// <summary>
    /// Executes command to print the document.
    /// </summary>
    internal void ExecutePrintCommand()
    {
      if (this.CanBePrinted)
      {
        this.ExecuteCommand("Application.Command.DocumentPrint");
      }
    } // ExcutePrintCommand

    /// <summary>
    /// Determines whether a command to print the document preview can be executed.
    /// </summary>
    /// <returns>
    /// True if command to print the document preview can be executed, false otherwise.
    /// </returns>
    internal bool CanExecutePrintPreviewCommand()
    {
      return this.CanBePrinted && this.CanExecuteCommand("Application.Command.DocumentPrintPreview");
    } // CanExecutePrintPreviewCommand

    /// <summary>
    /// Executes command to print the document preview.
    /// </summary>
    internal void ExecutePrintPreviewCommand()
    {
      if (this.CanBePrinted)
      {
        this.ExecuteCommand("Application.Command.DocumentPrintPreview");
      }
    } // ExecutePrintPreviewCommand

    /// <summary>
    /// Throws an exception if the window state is invalid for a document window.
    /// </summary>
    /// <param name="windowState">
    /// The window state about to be set for this window.
    /// </param>
    protected override void CheckCanSetWindowState(WindowState windowState)
    {
      // Document windows may only take states other than AutoHidden, Docked and Closed; those
      // three throw.
      if (windowState == WindowState.AutoHidden)
      {
        throw new InvalidOperationException(Resource.DocumentWindowAutoHiddenException);
      }
      if (windowState == WindowState.Docked)
      {
        throw new InvalidOperationException(Resource.DocumentWindowDockedException);
      }
      if (windowState == WindowState.Closed)
      {
        throw new InvalidOperationException(Resource.DocumentWindowClosedException);
      }
    } // CanSetWindowState

    /// <summary>
    /// Gets a value indicating whether a call to the PromptClose method is supposed to close down the window.
    /// </summary>
    /// <returns>
    /// Always true since closing down a document window does not simply hide the window.
    /// </returns>
    protected override bool Show()
    {
      return true;
    } // Show

    /// <summary>
    /// Returns the help key for the window.
    /// </summary>
    /// <returns>
    /// UI command ID for the "New" command of the corresponding document type if the ID of the associated window is empty, the window ID otherwise.
    /// </returns>
    protected override string GetHelpId()
    {
      string helpId = base.GetHelpId();
      if (helpId.IsNullOrEmpty())
      {
        // Falls back to the document type's New command ID; with no document type the result stays
        // null or empty.
        helpId = this.documentType?.NewCommand.CommandID;
      }
      return helpId;
    } // GetHelpId

    /// <summary>
    /// Updates the window ID.
    /// </summary>
    private void UpdateWindowId()
    {
      string currentDocumentKey = this.DocumentKey;
      if (string.IsNullOrEmpty(currentDocumentKey))
      {
        // Example: "D" followed by 32 hex digits without dashes, e.g. "D3f2a…", which also serves
        // as the pane name.
        this.windowId = "D" + Guid.NewGuid().ToString("N");
        this.layoutPaneName = this.windowId;
      }
      else
      {
        this.windowId = currentDocumentKey;
        // The key is used as the ID unchanged, while the pane name is converted with ToXamlName.
        this.layoutPaneName = currentDocumentKey.ToXamlName();
      }
      // Only LayoutPaneName is announced; the window ID has no change notification here.
      this.OnPropertyChanged(nameof(this.LayoutPaneName));
    } // UpdateWindowId
    #endregion
  } // DocumentWindowViewModel
} // torneTec.Common.Windows.Frame.ViewModels
