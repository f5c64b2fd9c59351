/*
 * Keeps the frame's registry of windows: one collection of every window plus document and tool
 * subsets, and a linked list in activation order that picks the active document and the close
 * target. Document windows created before AddInitialDocumentWindows runs are buffered and added
 * later in one pass. Layout work is handed to an IWindowLayoutManager, which must be supplied
 * through SetLayoutManager before any layout command runs. The class also owns the registered
 * document types and the recent-files list, which is stored in user settings as a semicolon-joined
 * string. It binds the document and window commands and runs the shutdown paths that save, close
 * or destroy documents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.ToolAutomation;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;
using torneTec.Common.WindowServices;
using frame = torneTec.Common.FrameComponent;

namespace torneTec.Common.Windows.Frame.ComponentModel;

/// <summary>
/// Acts as a read-only collection of windows whose count and enumeration both come from Windows. It
/// also handles the document commands and file drops.
/// </summary>
internal class WindowManager : ViewModelBase, IWindowManager, IWindowsAccess, IReadOnlyCollection<IWindowAccess>, IEnumerable<IWindowAccess>, IEnumerable, IDocumentCommands, IFileDropHandler
{
    #region Fields
    /// <summary>
    /// Settings key for the recent-file names; SaveUserSettings and ReadRecentFilesList both use
    /// it.
    /// </summary>
    private const string RecentFilesEntry = "RecentFiles";
    private const string MaxRecentFilesEntry = "MaxRecentFiles";
    /// <summary>
    /// OpenFiles asks for confirmation when more non-empty names than this are passed in at once.
    /// </summary>
    private const int MaximalFilesToOpenCount = 30;
    private readonly IApplication application;
    private readonly FrameCommandManager commander;
    private readonly IContextMenuSupport menuSupport;
    private readonly IStandardDialogs standardDialogs;
    private readonly IMessageHandler messageHandler;
    private readonly KeyboardContext globalKeyboardContext;
    private readonly ViewSets viewSets;
    /// <summary>
    /// Document types registered through CreateDocumentType. Ids are unique, and this list order
    /// decides which type wins in OpenDocumentFile.
    /// </summary>
    private readonly List<DocumentType> documentTypes = new List<DocumentType>();
    /// <summary>
    /// Most recent entry first. The list is trimmed to MaximalNumberOfRecentFiles on add, on read
    /// and on save.
    /// </summary>
    private readonly List<string> recentFiles = new List<string>();
    /// <summary>
    /// Holds every added window. documentWindows and toolWindows are subsets that Add and
    /// OnWindowDestroying keep in step with it.
    /// </summary>
    private readonly ObservableCollection<WindowViewModel> windows = new ObservableCollection<WindowViewModel>();
    private readonly ObservableCollection<DocumentWindowViewModel> documentWindows = new ObservableCollection<DocumentWindowViewModel>();
    /// <summary>
    /// Stays empty while CanSerializeWorkingArea is true, because ToolWindows then returns windows
    /// instead.
    /// </summary>
    private readonly ObservableCollection<WindowViewModel> toolWindows = new ObservableCollection<WindowViewModel>();
    /// <summary>
    /// Activation order with the most recently activated window at the front. ActiveDocument and
    /// the Close commands search it from the front.
    /// </summary>
    private readonly LinkedList<WindowViewModel> recentWindows = new LinkedList<WindowViewModel>();
    /// <summary>
    /// Non-null until AddInitialDocumentWindows runs. While it is non-null, CreateDocumentWindow
    /// collects windows here instead of adding them.
    /// </summary>
    private List<DocumentWindowViewModel> initialDocumentWindows = new List<DocumentWindowViewModel>();
    /// <summary>
    /// Null until SetLayoutManager runs. Members that read this field directly treat null as "no
    /// layout"; members that go through LayoutManager throw instead.
    /// </summary>
    private IWindowLayoutManager layoutManager;
    private WindowViewModel activeWindow;
    private int maximalNumberOfRecentFiles;
    private bool updating;
    #endregion

    #region Initialization
    /// <summary>
    /// Every dependency is guarded against null. ReadRecentFilesList runs last so that the
    /// configured limit is already in maximalNumberOfRecentFiles as the default when the stored
    /// limit is read.
    /// </summary>
    internal WindowManager(IApplication application, FrameCommandManager commander, IContextMenuSupport menuSupport, IStandardDialogs standardDialogs, IConfiguration configuration, IUserSettings settings, IMessageHandler messageHandler, IOwnerWindowProvider ownerWindowProvider)
    {
        Guard.NotNull(application, nameof(application));
        Guard.NotNull(commander, nameof(commander));
        Guard.NotNull(menuSupport, nameof(menuSupport));
        Guard.NotNull(standardDialogs, nameof(standardDialogs));
        Guard.NotNull(configuration, nameof(configuration));
        Guard.NotNull(settings, nameof(settings));
        Guard.NotNull(messageHandler, nameof(messageHandler));
        Guard.NotNull(ownerWindowProvider, nameof(ownerWindowProvider));

        this.application = application;
        this.commander = commander;
        this.menuSupport = menuSupport;
        this.standardDialogs = standardDialogs;
        this.messageHandler = messageHandler;
        // Root keyboard context. GetKeyboardContext returns its children by name, and
        // GetActiveKeyboardContext falls back to it.
        globalKeyboardContext = new KeyboardContext(null, "Global");
        maximalNumberOfRecentFiles = configuration.MaximalNumberOfRecentFiles;
        viewSets = new ViewSets(configuration, messageHandler, ownerWindowProvider, commander);
        CanSerializeWorkingArea = configuration.CanSerializeWorkingArea;
        ReadRecentFilesList(settings);
    }
    #endregion

    #region IWindowsAccess Members  
    public event EventHandler<EventArgs> RecentFilesChanged;
    /// <summary>
    /// Raised with the application as sender, and only around closes of more than one document in
    /// CloseMultipleDocuments.
    /// </summary>
    internal event EventHandler<EventArgs> ClosingMultipleDocuments;
    internal event EventHandler<EventArgs> ClosedMultipleDocuments;

    public bool IsMainWindowMinimized { get; private set; }
    public bool CanSerializeWorkingArea { get; private set; }

    public ObservableCollection<WindowViewModel> Windows
    {
        get { return windows; }
    }

    /// <summary>
    /// When the working area can be serialized, this returns the full windows collection. Adding to
    /// it or removing from it then acts on windows itself.
    /// </summary>
    public ObservableCollection<WindowViewModel> ToolWindows
    {
        get
        {
            if (CanSerializeWorkingArea)
            {
                return windows;
            }
            return toolWindows;
        }
    }

    public ObservableCollection<DocumentWindowViewModel> DocumentWindows
    {
        get { return documentWindows; }
    }

    public WindowViewModel ActiveWindow
    {
        get { return activeWindow; }
        // Order matters. The old window is deactivated first. ActiveDocument is read before
        // recentWindows is reordered, so it still names the previous document. That document is
        // deactivated only when another document takes over, so activating a tool window keeps it
        // as the active document. The new window then moves to the front of recentWindows and is
        // brought to the front by the layout manager if one is set. OnActivated runs last.
        set
        {
            if (!ReferenceEquals(activeWindow, value))
            {
                if (activeWindow != null)
                {
                    activeWindow.OnDeactivating();
                }
                DocumentWindowViewModel oldDocument = ActiveDocument;
                DocumentWindowViewModel newDocument = value as DocumentWindowViewModel;
                if (newDocument != null && oldDocument != null && !ReferenceEquals(newDocument, oldDocument))
                {
                    oldDocument.OnDeactivatingDocument();
                }
                // Setting null leaves recentWindows as it is, so ActiveDocument still returns the
                // last activated document.
                if (value != null)
                {
                    recentWindows.Remove(value);
                    recentWindows.AddFirst(value);
                }
                activeWindow = value;
                OnPropertyChanged("ActiveWindow");
                if (layoutManager != null && activeWindow != null)
                {
                    layoutManager.BringWindowToFront(activeWindow);
                }
                if (activeWindow != null)
                {
                    activeWindow.OnActivated();
                }
            }
        }
    }

    public bool Updating
    {
        get
        {
            return updating;
        }
        set
        {
            if (updating != value)
            {
                updating = value;
                OnPropertyChanged("Updating");
            }
        }
    }

    /// <summary>
    /// The first document in activation order. It therefore stays the last activated document while
    /// a tool window has focus, and it is null only when no document is in recentWindows.
    /// </summary>
    public DocumentWindowViewModel ActiveDocument
    {
        get { return (recentWindows.FirstOrDefault(win => win.IsDocument) as DocumentWindowViewModel); }
    }

    string[] IDocumentCommands.RecentFiles
    {
        // Returns a copy, so callers cannot change the stored list.
        get { return recentFiles.ToArray(); }
    }

    public int MaximalNumberOfRecentFiles
    {
        get { return maximalNumberOfRecentFiles; }
        // Negative values are clamped, so -5 becomes 0. Lowering the limit below the current count
        // only raises RecentFilesChanged. The list itself is trimmed later, by AddRecentFile,
        // SaveUserSettings or ReadRecentFilesList.
        set
        {
            value = Math.Max(value, 0);
            if (MaximalNumberOfRecentFiles != value)
            {
                maximalNumberOfRecentFiles = value;
                if (recentFiles.Count > MaximalNumberOfRecentFiles)
                {
                    OnRecentFilesChanged();
                }
            }
        }
    }

    bool IFileDropHandler.AllowDrop
    {
        get { return CanOpenFiles(); }
    }

    int IReadOnlyCollection<IWindowAccess>.Count
    {
        get { return this.Windows.Count; }
    }

    internal ViewSets ViewSets
    {
        get { return viewSets; }
    }

    /// <summary>
    /// Throws through Guard when no layout manager has been set. The private command handlers use
    /// this accessor.
    /// </summary>
    private IWindowLayoutManager LayoutManager
    {
        get
        {
            Guard.NotNull(layoutManager, "No layout manager");
            return layoutManager;
        }
    }
    #endregion

    #region IWindowManager Members
    /// <summary>
    /// A null documentWindow throws, and null settings are replaced by defaults. If
    /// initializeWindow returns false, the view model is destroyed and null is returned. Before
    /// AddInitialDocumentWindows runs, the window is only buffered. After that, it is added at once
    /// and activated unless Updating is set.
    /// </summary>
    public DocumentWindowViewModel CreateDocumentWindow(IDocumentWindow documentWindow, DocumentWindowSettings windowSettings, DocumentType documentType, Func<DocumentWindowViewModel, bool> initializeWindow)
    {
        if (documentWindow is null)
        {
            throw new InvalidOperationException("Document window does not implement IDocumentWindow");
        }
        windowSettings = windowSettings ?? new DocumentWindowSettings();
        DocumentWindowViewModel window = new DocumentWindowViewModel(this, commander, menuSupport, standardDialogs, documentWindow, windowSettings, documentType);
        if (initializeWindow != null && !initializeWindow(window))
        {
            window.DestroyWindow();
            return null;
        }

        if (initialDocumentWindows != null)
        {
            initialDocumentWindows.Add(window);
        }
        else
        {
            Add(window);
            if (!Updating)
            {
                ActiveWindow = window;
            }
        }
        return window;
    }

    public void OnWindowDestroying(WindowViewModel window)
    {
        // Clears the active window first so its deactivation hooks run while it is still
        // registered. It then removes the window from every collection, including the initial
        // buffer.
        Guard.NotNull(window, nameof(window));

        if (window == ActiveWindow)
        {
            ActiveWindow = null;
        }
        recentWindows.Remove(window);
        windows.Remove(window);
        ToolWindowViewModel toolWindow = window as ToolWindowViewModel;
        if (toolWindow != null)
        {
            ToolWindows.Remove(toolWindow);
        }
        else
        {
            DocumentWindowViewModel documentWindow = window as DocumentWindowViewModel;
            if (documentWindow != null)
            {
                DocumentWindows.Remove(documentWindow);
            }
        }

        RemoveFromInitialDocumentWindows(window);
    }

    public void EnsureParent(WindowViewModel window)
    {
        if (layoutManager != null)
        {
            layoutManager.EnsureParent(window);
        }
    }

    public frame.WindowState GetWindowState(WindowViewModel window)
    {
        Guard.NotNull(window, nameof(window));

        // Without a layout manager, this falls back to the window's own default state.
        return layoutManager != null ? layoutManager.GetWindowState(window) : window.DefaultWindowState;
    }

    public void SetWindowState(WindowViewModel window, frame.WindowState windowState)
    {
        Guard.NotNull(window, nameof(window));

        // Without a layout manager, this does nothing.
        if (layoutManager != null)
        {
            layoutManager.SetWindowState(window, windowState);
        }
    }

    public KeyboardContext GetKeyboardContext(string name)
    {
        return globalKeyboardContext.GetChild(name);
    }

    public void ShowDocumentWindows(string relativePlacement)
    {
        // Uses the field directly, so SetLayoutManager must have been called before this and
        // GetRelativeDocumentPlacement.
        layoutManager.ShowDocumentWindows(relativePlacement);
    }

    public string GetRelativeDocumentPlacement(IEnumerable<string> windows)
    {
        return layoutManager.GetRelativeDocumentPlacement(windows);
    }

    /// <summary>
    /// Moves the name to the front and drops entries past the limit. With the limit at 3: adding b
    /// to [a,b,c] gives [b,a,c]; adding d to [b,a,c] gives [d,b,a,c], which is trimmed to [d,b,a].
    /// Matching uses string equality, and the event is raised on every call.
    /// </summary>
    public void AddRecentFile(string fileName)
    {
        Guard.NotEmpty(fileName, nameof(fileName));

        int fileIndex = recentFiles.IndexOf(fileName);
        if (fileIndex >= 0)
        {
            recentFiles.RemoveAt(fileIndex);
        }
        recentFiles.Insert(0, fileName);
        while (recentFiles.Count > MaximalNumberOfRecentFiles)
        {
            recentFiles.RemoveAt(recentFiles.Count - 1);
        }
        OnRecentFilesChanged();
    }

    public DocumentWindowViewModel FindOpenDocument(DocumentType documentType, string fileName)
    {
        Guard.NotNull(documentType, nameof(documentType));
        Guard.NotEmpty(fileName, nameof(fileName));

        // Returns the first document window that reports the file open under this document type,
        // or null.
        return DocumentWindows.FirstOrDefault(window => window.IsFileOpen(fileName, documentType));
    }

    public string GetWindowPlacement(DocumentWindowViewModel window)
    {
        return layoutManager != null ? layoutManager.GetWindowPlacement(window) : null;
    }

    public bool IsDockedAsDocument(ToolWindowViewModel window)
    {
        // A closed window never counts as docked. Without a layout manager, the result is false.
        return window.IsClosed ? false : layoutManager != null ? layoutManager.IsDockedAsDocument(window) : false;
    }

    #endregion

    #region IDocumentCommands members

    /// <summary>
    /// An unknown id or a type that cannot be created is ignored without a message.
    /// </summary>
    void IDocumentCommands.CreateNew(string documentTypeId)
    {
        Guard.NotEmpty(documentTypeId, nameof(documentTypeId));

        DocumentType documentType = TryGetDocumentType(documentTypeId);
        if (documentType != null && documentType.CanBeCreated)
        {
            documentType.NewDocument(null);
        }
    }

    bool IDocumentCommands.CanCreateNew(string documentTypeId)
    {
        // Null or empty ids give false here instead of the guard exception CreateNew throws.
        if (StringMethods.IsNullOrEmpty(documentTypeId))
        {
            return false;
        }
        DocumentType documentType = TryGetDocumentType(documentTypeId);
        return documentType != null && documentType.CanBeCreated;
    }

    void IDocumentCommands.Open()
    {
        if (CanOpenFiles())
        {
            // The dialog is filtered by the registered types. Its result is opened with warnings
            // enabled; a null or all-empty result opens nothing.
            OpenDocumentFiles(standardDialogs.ShowOpenDialog(documentTypes));
        }
    }

    bool IDocumentCommands.CanOpen()
    {
        return CanOpenFiles();
    }

    void IDocumentCommands.Save()
    {
        // This and the other single-document commands act on ActiveDocument, the last activated
        // document, even while a tool window has focus.
        ActiveDocument?.TryExecuteSaveCommand();
    }

    bool IDocumentCommands.CanSave()
    {
        return ActiveDocument != null && ActiveDocument.CanExecuteSaveCommand();
    }

    void IDocumentCommands.SaveAs()
    {
        ActiveDocument?.ExecuteSaveAsCommand();
    }

    bool IDocumentCommands.CanSaveAs()
    {
        return ActiveDocument != null && ActiveDocument.CanExecuteSaveAsCommand();
    }

    /// <summary>
    /// Saves in collection order and stops at the first failed save, which leaves later documents
    /// unsaved.
    /// </summary>
    void IDocumentCommands.SaveAll()
    {
        foreach (DocumentWindowViewModel window in DocumentWindows)
        {
            if (!window.TryExecuteSaveCommand())
            {
                break; //  stop saving documents on fail
            }
        }
    }

    bool IDocumentCommands.CanSaveAll()
    {
        return DocumentWindows.Any(window => window.CanExecuteSaveCommand());
    }

    /// <summary>
    /// Targets the most recently activated window docked as a document. That window may be a tool
    /// window in the document area and need not be ActiveWindow.
    /// </summary>
    void IDocumentCommands.Close()
    {
        WindowViewModel window = recentWindows.FirstOrDefault(win => win.IsDockedAsDocument);
        if (window != null && window.CanExecuteCloseCommand())
        {
            window.ExecuteCloseCommand();
        }
    }

    bool IDocumentCommands.CanClose()
    {
        WindowViewModel window = recentWindows.FirstOrDefault(win => win.IsDockedAsDocument);
        return window == null ? false : window.CanExecuteCloseCommand();
    }

    /// <summary>
    /// Documents are closed first. Only when all of them close do tool windows docked in the
    /// document area get closed too.
    /// </summary>
    void IDocumentCommands.CloseAll()
    {
        bool successful = CloseMultipleDocuments(win => win.CanExecuteCloseCommand(), (window) => window.ExecuteCloseCommand());

        if (successful)
        {
            foreach (WindowViewModel window in windows.Where(win => !win.IsDocument && win.IsDockedAsDocument && win.CanExecuteCloseCommand()))
            {
                window.ExecuteCloseCommand();
            }
        }
    }

    bool IDocumentCommands.CanCloseAll()
    {
        // Covers tool windows docked as documents as well as documents, matching what CloseAll
        // acts on.
        return windows.Any(win => win.IsDockedAsDocument && win.CanExecuteCloseCommand());
    }

    void IDocumentCommands.Print()
    {
        ActiveDocument?.ExecutePrintCommand();
    }

    bool IDocumentCommands.CanPrint()
    {
        return ActiveDocument != null && ActiveDocument.CanExecutePrintCommand();
    }

    void IDocumentCommands.PrintPreview()
    {
        ActiveDocument?.ExecutePrintPreviewCommand();
    }

    bool IDocumentCommands.CanPrintPreview()
    {
        return ActiveDocument != null && ActiveDocument.CanExecutePrintPreviewCommand();
    }

    void IDocumentCommands.PrintSetup()
    {
    }

    /// <summary>
    /// Always false, so print setup is always reported disabled.
    /// </summary>
    bool IDocumentCommands.CanPrintSetup()
    {
        return false;
    }

    /// <summary>
    /// An index out of range is ignored. When the file cannot be opened, its entry is removed and
    /// listeners are told about the change.
    /// </summary>
    void IDocumentCommands.OpenRecentFile(int index)
    {
        if (index >= 0 && index < recentFiles.Count && !OpenDocumentFile(recentFiles[index]))
        {
            recentFiles.RemoveAt(index);
            OnRecentFilesChanged();
        }
    }

    bool IDocumentCommands.CanOpenRecentFile(int index)
    {
        // Enabled only while the file exists on disk at the moment of the query.
        return index >= 0 && index < recentFiles.Count && File.Exists(recentFiles[index]);
    }

    #endregion

    /// <summary>
    /// Opens with warnings off, so a file no document type accepts is skipped without a message. A
    /// missing file still produces a message from OpenDocumentFile.
    /// </summary>
    public void OpenFiles(string[] files)
    {
        OpenFiles(files, false);
    }

    /// <summary>
    /// A plain flag, not a counter, so nested calls end at the first EndUpdate. While it is set,
    /// new document windows are added but not activated.
    /// </summary>
    public void BeginUpdate()
    {
        Updating = true;
    }

    public void EndUpdate()
    {
        Updating = false;
    }

    #region IEnumerable<IWindowAccess> Members
    IEnumerator<IWindowAccess> IEnumerable<IWindowAccess>.GetEnumerator()
    {
        return this.Windows.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return this.Windows.GetEnumerator();
    }
    #endregion

    #region internal methods
    /// <summary>
    /// Matching windows are copied into a list first, so closing can change DocumentWindows during
    /// the loop. The batch events are raised only for more than one window, and the Closed event
    /// runs in finally even when a close fails or throws. The first failed close returns false and
    /// leaves the rest open.
    /// </summary>
    internal bool CloseMultipleDocuments(Func<DocumentWindowViewModel, bool> canClose, Func<DocumentWindowViewModel, bool> closeAction)
    {
        List<DocumentWindowViewModel> closingWindows = DocumentWindows.Where(canClose).ToList();
        bool isClosingMultipleWindows = closingWindows.Count > 1;
        if (isClosingMultipleWindows)
        {
            ClosingMultipleDocuments?.Invoke(application, EventArgs.Empty);
        }
        try
        {
            foreach (DocumentWindowViewModel window in closingWindows)
            {
                if (!closeAction(window))
                {
                    return false;
                }
            }
        }
        finally
        {
            if (isClosingMultipleWindows)
            {
                ClosedMultipleDocuments?.Invoke(application, EventArgs.Empty);
            }
        }

        return true;
    }

    internal void SetLayoutManager(IWindowLayoutManager manager)
    {
        Guard.NotNull(manager, "Layout manager is null");

        // The same manager is passed on to the view sets.
        layoutManager = manager;
        viewSets.SetLayoutManager(manager);
    }

    internal IWindowLayoutManager GetLayoutManager()
    {
        return layoutManager;
    }

    /// <summary>
    /// An application named App and a window captioned Doc1 give "App: Doc1"; a null window gives
    /// "App: ".
    /// </summary>
    internal string GetFloatingFrameWindowTitle(WindowViewModel window)
    {
        return application.Name + ": " + (window?.Caption ?? string.Empty);
    }

    internal void PostProcessConfiguration(IUserSettings userSettings)
    {
        Guard.NotNull(userSettings, nameof(userSettings));

        viewSets.PostProcessConfiguration(userSettings);
    }

    /// <summary>
    /// Adds buffered windows in creation order and activates each one, so the last created ends up
    /// active. Nulling the buffer sends later windows straight to Add and makes repeated calls do
    /// nothing. Windows destroyed while buffered were already removed by OnWindowDestroying.
    /// </summary>
    internal void AddInitialDocumentWindows()
    {
        if (initialDocumentWindows != null)
        {
            foreach (DocumentWindowViewModel window in initialDocumentWindows)
            {
                Add(window);
                ActiveWindow = window;
            }
            initialDocumentWindows = null;
        }
    }

    internal void SetFullScreen(bool value)
    {
        foreach (WindowViewModel window in this.windows)
        {
            window.SetFullScreen(value);
        }
    }

    /// <summary>
    /// The four next/previous bindings get no UpdateCommandState handler. The document bindings
    /// route through the explicit IDocumentCommands members, and the view-set commands are bound
    /// last.
    /// </summary>
    internal void BindApplicationCommands(FrameCommandBindings commandBindings, ApplicationCommands commands)
    {
        Guard.NotNull(commandBindings, nameof(commandBindings));
        Guard.NotNull(commands, nameof(commands));
        FrameCommandBinding commandBinding;

        commandBinding = new FrameCommandBinding(commands.ActivateNextDocumentWindow);
        commandBinding.Executed += (sender, args) => ExecuteActivateNextDocumentWindowCommand(true);
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.ActivateNextToolWindow);
        commandBinding.Executed += (sender, args) => ExecuteActivateNextToolWindowCommand(true);
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.ActivatePreviousDocumentWindow);
        commandBinding.Executed += (sender, args) => ExecuteActivateNextDocumentWindowCommand(false);
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.ActivatePreviousToolWindow);
        commandBinding.Executed += (sender, args) => ExecuteActivateNextToolWindowCommand(false);
        commandBindings.Add(commandBinding);
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.DockWindowAsDocument);
        commandBinding.Executed += (sender, args) => ExecuteDockWindowAsDocumentCommand();
        commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = CanExecuteDockWindowAsDocumentCommand();
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.DocumentClose);
        commandBinding.Executed += (sender, args) => ((IDocumentCommands)this).Close();
        commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = ((IDocumentCommands)this).CanClose();
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.DocumentCloseAll);
        commandBinding.Executed += (sender, args) => ((IDocumentCommands)this).CloseAll();
        commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = ((IDocumentCommands)this).CanCloseAll();
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.DocumentOpen);
        commandBinding.Executed += (sender, args) => ((IDocumentCommands)this).Open();
        commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = ((IDocumentCommands)this).CanOpen();
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.DocumentPrint);
        commandBinding.Executed += (sender, args) => ((IDocumentCommands)this).Print();
        commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = ((IDocumentCommands)this).CanPrint();
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.DocumentPrintPreview);
        commandBinding.Executed += (sender, args) => ((IDocumentCommands)this).PrintPreview();
        commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = ((IDocumentCommands)this).CanPrintPreview();
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.DocumentSave);
        commandBinding.Executed += (sender, args) => ((IDocumentCommands)this).Save();
        commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = ((IDocumentCommands)this).CanSave();
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.DocumentSaveAll);
        commandBinding.Executed += (sender, args) => ((IDocumentCommands)this).SaveAll();
        commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = ((IDocumentCommands)this).CanSaveAll();
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.DocumentSaveAs);
        commandBinding.Executed += (sender, args) => ((IDocumentCommands)this).SaveAs();
        commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = ((IDocumentCommands)this).CanSaveAs();
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.FloatWindow);
        commandBinding.Executed += (sender, args) => ExecuteFloatWindowCommand();
        commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = CanExecuteFloatWindowCommand();
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.NewHorizontalTabGroup);
        commandBinding.Executed += (sender, args) => ExecuteNewHorizontalTabGroupCommand();
        commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = CanExecuteNewHorizontalTabGroupCommand();
        commandBindings.Add(commandBinding);

        commandBinding = new FrameCommandBinding(commands.NewVerticalTabGroup);
        commandBinding.Executed += (sender, args) => ExecuteNewVerticalTabGroupCommand();
        commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = CanExecuteNewVerticalTabGroupCommand();
        commandBindings.Add(commandBinding);

        this.viewSets.BindApplicationCommands(commandBindings, commands);
    }

    /// <summary>
    /// No document type and no callback are passed, so the window is never vetoed. Loaded is raised
    /// whenever a view model comes back, including one still held in the initial buffer.
    /// </summary>
    internal void AddNewDocumentWindow(IDocumentWindow window, DocumentWindowSettings windowSettings)
    {
        Guard.NotNull(window, nameof(window));

        DocumentWindowViewModel windowViewModel = CreateDocumentWindow(window, windowSettings, null, null);
        if (windowViewModel != null)
        {
            windowViewModel.RaiseLoaded();
        }
    }

    /// <summary>
    /// Closable documents are closed first. With SaveBehavior.None they are closed without saving,
    /// and success means every document left is one that cannot be closed. Otherwise each closable
    /// document is saved and then destroyed, stopping at the first failure. In both cases the
    /// remaining documents then get TrySaveChanges, and All stops at the first one that fails. On
    /// failure, reason becomes StopSaving when a save failed and CanceledByUser when a close was
    /// refused. On success, reason is left unchanged.
    /// </summary>
    internal bool CloseAllDocumentsAtShutdown(SaveBehavior saveBehavior, ref StoppedShutdownReason reason)
    {
        bool successful;
        bool savingStopped = false;
        if (saveBehavior == SaveBehavior.None)
        {
            // Close all windows except those which cannot be closed
            CloseMultipleDocuments(
                win => win.CanExecuteCloseCommand(),
                window => window.ExecuteCloseCommand());

            // With None, a document whose close was refused still reports CanBeClosed. That makes
            // this false, and reason becomes CanceledByUser.
            successful = DocumentWindows.All(window => !window.CanBeClosed);
        }
        else
        {
            successful = CloseMultipleDocuments(win => win.CanBeClosed, window =>
            {
                if (window.TrySaveChanges(saveBehavior))
                {
                    window.DestroyWindow();
                    return true;
                }
                return false;
            });
            savingStopped = !successful;
        }
        if (successful)
        {
            successful = DocumentWindows.All(window => window.TrySaveChanges(saveBehavior));
            if (!successful)
            {
                successful = false;
                savingStopped = true;
            }
        }
        if (!successful)
        {
            reason = savingStopped ? StoppedShutdownReason.StopSaving : StoppedShutdownReason.CanceledByUser;
        }
        return successful;
    }

    internal void DestroyAllDocuments()
    {
        // documentWindows is cleared before destruction starts. The loop runs over a copied list
        // so that changes to windows during destruction do not break the enumeration.
        this.documentWindows.Clear();
        foreach (DocumentWindowViewModel window in this.windows.OfType<DocumentWindowViewModel>().ToList())
        {
            window.DestroyWindow();
        }
    }

    /// <summary>
    /// Binds only the types registered so far; a type created later gets no New binding from this
    /// call. Each handler captures the type from its own loop iteration.
    /// </summary>
    internal void BindDocumentTypeCommands(FrameCommandBindings commandBindings)
    {
        Guard.NotNull(commandBindings, "commandBindings");

        foreach (DocumentType documentType in this.documentTypes)
        {
            FrameCommandBinding commandBinding = new FrameCommandBinding(documentType.NewCommand);
            commandBinding.Executed += (sender, args) => ExecuteNewDocumentCommand(documentType);
            commandBinding.UpdateCommandState += (sender, args) => args.IsEnabled = CanExecuteNewDocumentCommand(documentType);
            commandBindings.Add(commandBinding);
        }
    }

    internal bool HasToolWindow(string toolWindowId)
    {
        // Matches ids across all non-document windows, whatever their closed or visible state.
        return this.windows.Any(window => !window.IsDocument && window.WindowId == toolWindowId);
    }

    /// <summary>
    /// Stores the flag before forwarding it, so windows that read IsMainWindowMinimized during the
    /// call see the new value.
    /// </summary>
    internal void OnMainWindowMinimizedChanged(bool mainWindowIsMinimized)
    {
        this.IsMainWindowMinimized = mainWindowIsMinimized;
        foreach (WindowViewModel window in this.windows)
        {
            window.OnMainWindowMinimizedChanged(mainWindowIsMinimized);
        }
    }

    internal void ExecuteNewDocumentCommand(DocumentType documentType)
    {
        documentType?.NewDocument(null);
    }

    internal bool CanExecuteNewDocumentCommand(DocumentType documentType)
    {
        return documentType?.CanBeCreated ?? false;
    }

    /// <summary>
    /// A second registration of the same id throws. Ids are compared with string equality.
    /// </summary>
    internal IDocumentType CreateDocumentType(string documentTypeId)
    {
        Guard.NotEmpty(documentTypeId, nameof(documentTypeId));

        Guard.ThrowInvalidArgumentIf(documentTypes.Find(dt => dt.DocumentTypeId == documentTypeId) != null, "Document type is already defined: " + documentTypeId);
        DocumentType documentType = new DocumentType(this, commander, standardDialogs, documentTypeId);
        documentTypes.Add(documentType);
        return documentType;
    }

    /// <summary>
    /// Trims the list to the limit before writing. ReadRecentFilesList later splits the stored
    /// string on ';' and drops empty entries.
    /// </summary>
    internal void SaveUserSettings(IUserSettings userSettings)
    {
        Guard.NotNull(userSettings, nameof(userSettings));

        while (recentFiles.Count > MaximalNumberOfRecentFiles)
        {
            recentFiles.RemoveAt(recentFiles.Count - 1);
        }
        userSettings.WriteInt(MaxRecentFilesEntry, MaximalNumberOfRecentFiles);
        userSettings.WriteString(RecentFilesEntry, string.Join(";", recentFiles));
        viewSets.SaveUserSettings(userSettings);
    }

    internal void ShutdownAutomation()
    {
        viewSets.ShutdownAutomation();
    }

    /// <summary>
    /// The loop repeats until windows is empty, so each DestroyContent call must lead to windows[0]
    /// leaving the collection.
    /// </summary>
    internal void Shutdown()
    {
        viewSets.Shutdown();
        recentWindows.Clear();
        while (windows.Count > 0)
        {
            windows[0].DestroyContent();
        }
        documentWindows.Clear();
        toolWindows.Clear();
    }

    internal bool UpdateCommand(FrameCommand command)
    {
        // Both command routes go only to the active window. With none active, they report false.
        return ActiveWindow != null ? ActiveWindow.UpdateCommand(command) : false;
    }

    internal bool ExecuteCommand(FrameCommand command)
    {
        return ActiveWindow != null ? ActiveWindow.ExecuteCommand(command) : false;
    }

    internal KeyboardContext GetActiveKeyboardContext()
    {
        // Uses the active window's context when it is a KeyboardContext, and the global context
        // otherwise.
        return ActiveWindow?.KeyboardContext as KeyboardContext ?? globalKeyboardContext;
    }

    /// <summary>
    /// The id must be unique across all windows, documents included. The new tool window goes to
    /// the front of recentWindows without being activated.
    /// </summary>
    internal void AddToolWindow(string windowId, IToolWindow toolWindow)
    {
        Guard.NotEmpty(windowId, nameof(windowId));
        Guard.NotNull(toolWindow, nameof(toolWindow));

        Guard.ThrowInvalidArgumentIf(windows.Any(w => w.WindowId == windowId), "Window with same ID already exists: " + windowId);
        ToolWindowViewModel windowViewModel = new ToolWindowViewModel(windowId, toolWindow, this, commander, menuSupport);
        recentWindows.AddFirst(windowViewModel);
        Add(windowViewModel);
    }
    #endregion

    #region Commands
    /// <summary>
    /// Builds one checkable button per tool window that is not concealed, sorted by caption with
    /// invariant, case-insensitive comparison. A button is checked while its window is open and
    /// enabled only while the window can be closed. Executing it opens a closed window through
    /// Activate, or closes an open one.
    /// </summary>
    internal void OnControlbarsExpanderOpening(object sender, CreateMenuItemsEventArgs eventArgs)
    {
        List<ToolWindowViewModel> sortedToolWindows = new List<ToolWindowViewModel>();
        foreach (WindowViewModel window in windows)
        {
            if (window is ToolWindowViewModel toolWindow)
            {
                if (!toolWindow.IsConcealed)
                {
                    sortedToolWindows.Add(toolWindow);
                }
            }
        }
        sortedToolWindows.Sort((lhs, rhs) => string.Compare(lhs.Caption, rhs.Caption, true, CultureInfo.InvariantCulture));

        foreach (ToolWindowViewModel toolWindow in sortedToolWindows)
        {
            IMenuButton button = eventArgs.AddButton(null);
            button.IsCheckable = true;
            button.Caption = StringMethods.EscapeUnderlineMenuAccessKey(toolWindow.Caption);
            button.AddIcon(toolWindow.Icon);
            button.HelpID = "Application.Expander.Controlbars";
            button.UpdateCommandState += (obj, args) =>
            {
                args.IsEnabled = toolWindow.CanBeClosed;
                args.IsChecked = !toolWindow.IsClosed;
            };
            button.Executed += (obj, args) =>
            {
                if (toolWindow.IsClosed)
                {
                    toolWindow.Activate();
                }
                else
                {
                    toolWindow.IsClosed = true;
                }
            };
        }
    }

    /// <summary>
    /// One button per document, in windows order. Executing a button activates that document. No
    /// state handler is attached, so the check state is never updated here.
    /// </summary>
    internal void OnDocumentWindowsExpanderOpening(object sender, CreateMenuItemsEventArgs eventArgs)
    {
        foreach (WindowViewModel window in windows)
        {
            if (window is DocumentWindowViewModel documentWindow)
            {
                IMenuButton button = eventArgs.AddButton(null);
                button.IsCheckable = true;
                button.Caption = StringMethods.EscapeUnderlineMenuAccessKey(documentWindow.Caption);
                button.AddIcon(documentWindow.Icon);
                button.HelpID = "Application.Expander.DocumentWindows";
                button.Executed += (obj, args) => documentWindow.Activate();
            }
        }
    }
    #endregion

    #region private methods
    /// <summary>
    /// An empty name gives false. A file already open in any document is activated, moved to the
    /// top of the recent files, and reported as true. A missing file always shows a message, even
    /// with showWarning off. Otherwise every type rates the file: the first type at Maximum wins,
    /// then the first at Medium, with other levels ignored. Either match returns true, and the file
    /// is handed to that type only if CanBeOpened.
    /// </summary>
    private bool OpenDocumentFile(string fileName, bool showWarning = true)
    {
        if (string.IsNullOrEmpty(fileName))
        {
            return false;
        }
        DocumentWindowViewModel windowModel;
        // check if the document is already open; if so, activate the view
        windowModel = DocumentWindows.FirstOrDefault(w => w.IsFileOpen(fileName));
        if (windowModel != null)
        {
            windowModel.Activate();
            AddRecentFile(fileName);
            return true;
        }

        // check if file exists
        if (!File.Exists(fileName))
        {
            messageHandler.Display(IntPtr.Zero, FrameMessages.FileToOpenDoesNotExist(fileName));
            return false;
        }

        var documentTypeConfidence = documentTypes
            .Select(docType => new { DocType = docType, Confidence = docType.GetFileOpenConfidence(fileName) }).ToList();

        //  found an acceptable document type to open the file
        var maximalConfidenceValueType = documentTypeConfidence.Find(c => c.Confidence == FileOpenConfidence.Maximum);
        if (maximalConfidenceValueType != null)
        {
            if (maximalConfidenceValueType.DocType.CanBeOpened)
            {
                maximalConfidenceValueType.DocType.OpenDocumentFile(fileName);
            }
            return true;
        }

        //  there is no maximal confidence value
        var mediumConfidenceValueType = documentTypeConfidence.Find(c => c.Confidence == FileOpenConfidence.Medium);
        if (mediumConfidenceValueType != null)
        {
            if (mediumConfidenceValueType.DocType.CanBeOpened)
            {
                mediumConfidenceValueType.DocType.OpenDocumentFile(fileName);
            }
            return true;
        }

        // Only the no-match case depends on showWarning.
        if (showWarning)
        {
            Log.Warning("No matching file type found to open file: " + fileName);
            messageHandler.Submit(FrameMessages.CannotOpenFileType(fileName));
        }
        return false;
    }

    private bool CanOpenFiles()
    {
        return documentTypes.Any(docType => docType.CanBeOpened);
    }

    private void ReadRecentFilesList(IUserSettings settings)
    {
        // Goes through the property so the stored limit is clamped. The list is still empty at
        // this point, so no change event fires.
        this.MaximalNumberOfRecentFiles = settings.ReadInt(MaxRecentFilesEntry, this.maximalNumberOfRecentFiles);
        string recentFilesValue = settings.ReadString(RecentFilesEntry, null);
        if (!string.IsNullOrEmpty(recentFilesValue))
        {
            // Empty entries are skipped and excess entries are removed from the end. A stored
            // "a;;b;c" with a limit of 2 gives [a,b].
            foreach (string recentFileEntry in recentFilesValue.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                this.recentFiles.Add(recentFileEntry);
            }
            // remove exceeding items
            while (recentFiles.Count > MaximalNumberOfRecentFiles)
            {
                recentFiles.RemoveAt(recentFiles.Count - 1);
            }
        }
    }

    private void OnRecentFilesChanged()
    {
        this.RecentFilesChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Returns the first type whose id matches exactly, or null.
    /// </summary>
    private DocumentType TryGetDocumentType(string documentTypeId)
    {
        return this.documentTypes.Find(docType => docType.DocumentTypeId == documentTypeId);
    }

    private void ExecuteActivateNextDocumentWindowCommand(bool forward)
    {
        LayoutManager.ActivateNextDocumentWindow(forward);
    }

    private void ExecuteActivateNextToolWindowCommand(bool forward)
    {
        LayoutManager.ActivateNextToolWindow(forward);
    }

    private void ExecuteDockWindowAsDocumentCommand()
    {
        // Assumes that any window that is not a document is a ToolWindowViewModel, both here and
        // in the matching CanExecute check.
        if (ActiveWindow != null && !ActiveWindow.IsDocument)
        {
            LayoutManager.DockWindowAsDocument((ToolWindowViewModel)ActiveWindow);
        }
    }

    private bool CanExecuteDockWindowAsDocumentCommand()
    {
        return ActiveWindow != null && !ActiveWindow.IsDocument && LayoutManager.CanDockWindowAsDocument((ToolWindowViewModel)ActiveWindow);
    }

    private void ExecuteFloatWindowCommand()
    {
        // This and the tab-group handlers pass ActiveWindow, which may be null, to the layout
        // manager. They throw through LayoutManager when none is set.
        LayoutManager.FloatWindow(ActiveWindow);
    }

    private bool CanExecuteFloatWindowCommand()
    {
        return LayoutManager.CanFloatWindow(ActiveWindow);
    }

    private void ExecuteNewHorizontalTabGroupCommand()
    {
        // false requests a horizontal group; the vertical handler passes true.
        LayoutManager.AddNewDocumentTabGroup(ActiveWindow, false);
    }

    private bool CanExecuteNewHorizontalTabGroupCommand()
    {
        return LayoutManager.CanAddNewDocumentTabGroup(ActiveWindow);
    }

    private void ExecuteNewVerticalTabGroupCommand()
    {
        LayoutManager.AddNewDocumentTabGroup(ActiveWindow, true);
    }

    private bool CanExecuteNewVerticalTabGroupCommand()
    {
        return LayoutManager.CanAddNewDocumentTabGroup(ActiveWindow);
    }

    /// <summary>
    /// Rejects duplicates and destroyed windows. A tool window is added to the tool list only when
    /// the working area is not serializable, because otherwise ToolWindows is windows and already
    /// holds it.
    /// </summary>
    private void Add(WindowViewModel viewModel)
    {
        Guard.ThrowInvalidArgumentIf(this.windows.Contains(viewModel), "The window collection already contains an item of the window '" + viewModel.Caption + "'.");
        Guard.ThrowInvalidArgumentIf(viewModel.IsContentDestroyed, "Window '" + viewModel.Caption + "' is destroyed.");

        this.windows.Add(viewModel);
        if (viewModel is ToolWindowViewModel toolWindow)
        {
            if (!CanSerializeWorkingArea)
            {
                ToolWindows.Add(toolWindow);
            }
        }
        else if (viewModel is DocumentWindowViewModel documentWindow)
        {
            DocumentWindows.Add(documentWindow);
        }
    }

    private void RemoveFromInitialDocumentWindows(WindowViewModel window)
    {
        // Drops the window only if it is still waiting in the initial buffer.
        if (window is DocumentWindowViewModel documentWindow && initialDocumentWindows != null && initialDocumentWindows.Contains(documentWindow))
        {
            initialDocumentWindows.Remove(documentWindow);
        }
    }

    private void OpenDocumentFiles(string[] files)
    {
        this.OpenFiles(files, true);
    }

    private void OpenFiles(string[] files, bool showWarning)
    {
        if (files != null)
        {
            // Only non-empty names are counted. With 31 such names the user must confirm; with 30,
            // opening starts at once. Each file is opened in order, and individual results are not
            // collected.
            int names = files.Count(file => !StringMethods.IsNullOrEmpty(file));
            if (names > 0)
            {
                bool openFile = true;
                if (names > MaximalFilesToOpenCount)
                {
                    openFile = this.messageHandler.Confirm(this.application.MainWindow.Handle, FrameMessages.ConfirmOpenManyFiles(names.ToString()));
                }
                if (openFile)
                {
                    foreach (string file in files.Where(file => !StringMethods.IsNullOrEmpty(file)))
                    {
                        this.OpenDocumentFile(file, showWarning);
                    }
                }
            }
        }
    }
    #endregion
}
