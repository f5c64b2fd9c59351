/*
 * Hosts a comparison viewer as a component: it exports itself as a service, creates the toolbar
 * commands and a detail tool window, and keeps static registries of open comparison and patch
 * windows plus several most-recent-first history lists that other classes reach through static
 * members. The host drives the order: CreateServices captures the application, GetServices fetches
 * the comparator and merger, CreateUserInterface loads the file histories, and Running loads the
 * search and go-to histories and hooks comparator and main-window events. Sessions enter the
 * registry in CreateNewSession or CreateNewPartialSession and leave it in CloseSession, and
 * ActiveWindow is derived from that registry on each read. On shutdown the user is asked about
 * unsaved files, and then every history is written back to the options.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.Commands;
using torneTec.AutosarCompare.Components.ComparisonViewer.Commands.Filter;
using torneTec.AutosarCompare.Components.ComparisonViewer.Controls;
using torneTec.AutosarCompare.Components.ComparisonViewer.DocumentWindow;
using torneTec.AutosarCompare.Components.ComparisonViewer.Options;
using torneTec.AutosarCompare.Components.ComparisonViewer.Properties;
using torneTec.AutosarCompare.Components.ComparisonViewer.StartPage;
using torneTec.AutosarCompare.Components.ComparisonViewer.ToolWindow;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.Core.Settings;
using torneTec.AutosarCompare.Core.UserFeedback;
using torneTec.Common.FrameComponent;
using torneTec.Common.OptionsPages;

namespace torneTec.AutosarCompare.Components.ComparisonViewer
{
    public class ComparisonViewer : Core.Components.Component, IComparisonViewer
    {
        /// <summary>
        /// Comparison windows opened through CreateNewSession or CreateNewPartialSession.
        /// ActiveWindow, the lookups, colour updates, minor-set reapplication and shutdown saving
        /// all walk this list, so a window missing from it gets none of these. CloseSession removes
        /// entries.
        /// </summary>
        private static List<ComparisonDocumentWindow> openComparisonWindows = new();
        /// <summary>
        /// Patch windows, deduplicated by Name in ShowPatchInfo and removed again by
        /// ClosePatchInfo.
        /// </summary>
        private static List<PatchHotfixDocumentWindow> openPatchHotfixWindows = new();
        /// <summary>
        /// Created in CreateUserInterface. ShowDetailView dereferences it with !, so calling that
        /// earlier throws NullReferenceException.
        /// </summary>
        private static DetailToolWindow? detailToolWindow;

        /// <summary>
        /// Cap shared by the session, left, right and search histories. Each adder drops the last
        /// entry once the count exceeds it, so each list holds at most 20 items.
        /// </summary>
        private const int HistoryLimit = 20;
        /// <summary>
        /// Smaller cap that applies only to the go-to-element history.
        /// </summary>
        private const int GoToElementHistoryLimit = 5;
        /// <summary>
        /// Backing lists are changed only by methods of this class. Callers get the lazily created
        /// read-only wrappers below, which pass on change notifications but allow no edits.
        /// </summary>
        private static readonly ObservableCollection<HistoryElement> comparisonSessionHistory = new();
        private static readonly ObservableCollection<string> comparisonLeftHistory = new();
        private static readonly ObservableCollection<string> comparisonRightHistory = new();
        private static readonly ObservableCollection<string> searchHistory = new();
        private static readonly ObservableCollection<string> goToElementHistory = new();
        private static ReadOnlyObservableCollection<HistoryElement>? readOnlyComparisonSessionHistory;
        private static ReadOnlyObservableCollection<string>? readOnlyComparisonLeftHistory;
        private static ReadOnlyObservableCollection<string>? readOnlyComparisonRightHistory;
        private static ReadOnlyObservableCollection<string>? readOnlySearchHistory;
        private static ReadOnlyObservableCollection<string>? readOnlyGoToElementHistory;

        /// <summary>
        /// Filled by TryGetExport in GetServices, so it stays null when no component exports a
        /// comparator. CreateNewSession (without a comparison), Running and
        /// OnMinorDifferencesSetsChanged dereference it with !.
        /// </summary>
        internal static IComparator? Comparator { get; set; }
        /// <summary>
        /// Assigned only in CreateServices. Every method that adds a document window goes through
        /// it, so those methods need the services to have been created first.
        /// </summary>
        internal static torneTec.Common.FrameComponent.IApplication ApplicationInternal { get; set; }
        internal static IRuleBasedMerger? Merger { get; set; }

        /// <summary>
        /// Raised by OnActiveWindowChanged with the current ActiveWindow as sender, which is null
        /// when no comparison window is active.
        /// </summary>
        internal static event EventHandler? ActiveWindowChanged;
        internal static ComparisonDocumentWindow? ActiveWindow
        {
            // Recomputed on every read by filtering the registry for IsActive. No active window
            // gives null, and more than one throws, so each reader depends on at most one window
            // being active.
            get
            {
                var activeWindows = openComparisonWindows.Where(window => window.IsActive).ToList();

                if (activeWindows.Count > 1)
                {
                    throw new Exception("More than one document window (ComparisonDocumentWindow) is active.");
                }

                return activeWindows.FirstOrDefault();
            }
        }
        /// <summary>
        /// Finds the root window whose ViewModel matches the given one using ==. Returns null when
        /// no open root window shows it.
        /// </summary>
        internal static AutosarRootComparisonDocumentWindow? GetAutosarRootDocumentWindow(ViewModel.AutosarRootComparisonViewModel autosarRootComparisonViewModel)
        {
            foreach (AutosarRootComparisonDocumentWindow? window in openComparisonWindows.OfType<AutosarRootComparisonDocumentWindow>())
            {
                if (window.ViewModel == autosarRootComparisonViewModel)
                {
                    return window;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first open window, in opening order, whose view model's root comparison
        /// equals the given one, or null.
        /// </summary>
        internal static ComparisonDocumentWindow? GetDocumentWindowOfRootComparison(IComparison rootComparison)
        {
            foreach (var window in openComparisonWindows)
            {
                if (window.ViewModel.GetRootComparison() == rootComparison)
                {
                    return window;
                }
            }
            return null;
        }

        /// <summary>
        /// Exports the service before storing Site.Application in the static property that the
        /// static window helpers use.
        /// </summary>
        protected override void CreateServices(Common.FrameComponent.ComponentServices services)
        {
            services.Export<IComparisonViewer>(this);
            ApplicationInternal = Site.Application;
        }
        /// <summary>
        /// TryGetExport is used so that a missing comparator or merger leaves the property null
        /// instead of failing component start.
        /// </summary>
        protected override void GetServices(Common.FrameComponent.ComponentServices services)
        {
            Comparator = services.TryGetExport<IComparator>();
            Merger = services.TryGetExport<IRuleBasedMerger>();
        }

        /// <summary>
        /// Only the three navigation and session commands are kept in static properties; the rest
        /// are constructed without keeping a reference. The split toggle is created first because
        /// the six diff and orphan filter commands receive that same instance.
        /// </summary>
        protected override void CreateCommands(CreateUserInterfaceEventArgs args)
        {
            NewSessionCommand = new NewSessionButtonCommand(this);
            NavigateForwardCommand = new NavigateForwardButtonCommand(this);
            NavigateBackCommand = new NavigateBackButtonCommand(this);
            new ShowAllButtonCommand(this);
            new ShowSameButtonCommand(this);
            var showDiffsSplitToggleButton = new ShowDiffsSplitToggleButtonCommand(this);
            new ShowDiffsButtonCommand(this, showDiffsSplitToggleButton);
            new ShowDiffsButNoOrphansButtonCommand(this, showDiffsSplitToggleButton);
            new ShowOrphansButtonCommand(this, showDiffsSplitToggleButton);
            new ShowNoOrphansButtonCommand(this, showDiffsSplitToggleButton);
            new ShowLeftOrphansButtonCommand(this, showDiffsSplitToggleButton);
            new ShowRightOrphansButtonCommand(this, showDiffsSplitToggleButton);
            new IgnoreMinorsDiffsButtonCommand(this);
            new SelectMinorDiffSetComboBoxCommand(this, args);
            new NavigatePreviousDiffButtonCommand(this);
            new NavigateNextDiffButtonCommand(this);
            new CopySelectionToLeftButtonCommand(this);
            new CopySelectionToRightButtonCommand(this);
            new MergeRuleBasedButtonCommand(this);
            new MergeRuleBasedMenuExpanderCommand(this, args);
            new SwapButtonCommand(this);
            new ReloadButtonCommand(this);
            new ReloadLeftButtonCommand(this);
            new ReloadRightButtonCommand(this);
            new ExpandDiffsButtonCommand(this);
            new CollapseAllButtonCommand(this);
            new SearchButtonCommand(this);
            new GoToElementButtonCommand(this);
            new SaveDiffReportButtonCommand(this);
            new SaveRuleBasedMergeReportButtonCommand(this);
            new ShowStartPageButtonCommand(this);
            new SearchNextButtonCommand(this);
            new SearchPreviousButtonCommand(this);
            new AlignWithCommand(this);
            new MatchToCommand(this);
            new IsolateCommand(this);
        }

        /// <summary>
        /// The left, right and session histories are loaded before the detail tool window is
        /// created and registered under the key "DetailToolWindow".
        /// </summary>
        protected override void CreateUserInterface(CreateUserInterfaceEventArgs args)
        {
            LoadComparisonHistory();
            detailToolWindow = new DetailToolWindow();
            args.AddToolWindow("DetailToolWindow", detailToolWindow);
        }

        internal static NewSessionButtonCommand? NewSessionCommand { get; private set; }
        internal static NavigateForwardButtonCommand? NavigateForwardCommand { get; private set; }
        internal static NavigateBackButtonCommand? NavigateBackCommand { get; private set; }
        /// <summary>
        /// Work runs inside an indeterminate progress scope that is disposed on return. A null
        /// comparison is replaced by an empty one from the comparator, created with the argument
        /// true. The window joins the registry before the host gets it. When the close-start-page
        /// option is off, the start page is activated first and the new window after it, so the new
        /// session ends up in front while the start page stays open.
        /// </summary>
        internal static AutosarRootComparisonDocumentWindow CreateNewSession(IAutosarRootComparison? autosarRootComparison = null, Settings? settings = null)
        {
            using (ProgressReporter.Indeterminate(Properties.Resources.LoadProgressDescription))
            {
                var comparison = autosarRootComparison ?? Comparator!.CreateEmptyComparison(true);
                var documentWindow = new AutosarRootComparisonDocumentWindow(Comparator, comparison, settings);

                openComparisonWindows.Add(documentWindow);
                ApplicationInternal.AddDocumentWindow(documentWindow);

                if (ComparisonViewerOptions.CloseStartPageAfterSessionLoaded.Value)
                {
                    CloseStartPage();
                }
                else
                {
                    StartPageDocumentWindow?.Activate();
                    documentWindow.Activate();
                }

                return documentWindow;
            }
        }

        /// <summary>
        /// The partial comparison is stored on the owner view model before the window is built. The
        /// owner window is found through that view model and dereferenced with !, so the view model
        /// must belong to an open root window, or this throws.
        /// </summary>
        internal static void CreateNewPartialSession(IPartialComparison partialComparison, ViewModel.AutosarRootComparisonViewModel ownerViewModel)
        {
            ownerViewModel.PartialComparison = partialComparison;
            var ownerDocumentWindow = GetAutosarRootDocumentWindow(ownerViewModel);
            var documentWindow = new PartialComparisonDocumentWindow(ownerDocumentWindow!.Comparator, partialComparison, ownerDocumentWindow);
            openComparisonWindows.Add(documentWindow);
            ApplicationInternal.AddDocumentWindow(documentWindow);
        }

        /// <summary>
        /// Returns the first partial window whose OwnerDocumentWindow is the given root window, or
        /// null.
        /// </summary>
        internal static PartialComparisonDocumentWindow? GetOpenPartialSession(AutosarRootComparisonDocumentWindow ownerDocumentWindow)
        {
            return openComparisonWindows.OfType<PartialComparisonDocumentWindow>()
                                        .FirstOrDefault(partialComparisonDocumentWindow => partialComparisonDocumentWindow.OwnerDocumentWindow == ownerDocumentWindow);
        }

        /// <summary>
        /// Activates the first partial window whose root comparison is the given partial
        /// comparison. It does nothing when there is none.
        /// </summary>
        internal static void ShowPartialSession(IPartialComparison partialComparison)
        {
            openComparisonWindows.OfType<PartialComparisonDocumentWindow>()
                                 .FirstOrDefault(partialComparisonDocumentWindow => partialComparisonDocumentWindow.ViewModel.GetRootComparison() == partialComparison)?.Activate();
        }

        internal static void CloseSession(ComparisonDocumentWindow comparisonDocumentWindow)
        {
            openComparisonWindows.Remove(comparisonDocumentWindow);

            if (!openComparisonWindows.Any())
            {
                // Sometimes OnActiveDocumentOrWindowChanged isn't called in this case, so do it here so that elements can update their IsActive status.
                OnActiveWindowChanged(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Passes ActiveWindow as the sender, so this throws if more than one comparison window
        /// reports IsActive.
        /// </summary>
        internal static void OnActiveWindowChanged(object? sender, EventArgs e)
        {
            ActiveWindowChanged?.Invoke(ActiveWindow, e);
        }

        /// <summary>
        /// Histories load before the comparison link handler is registered and the comparator event
        /// is hooked, and the comparator must be non-null by now. Main-window activation hooks are
        /// attached only when a main window with a native handle exists; HwndSource.FromHwnd maps
        /// that handle back to its WPF Window.
        /// </summary>
        protected override void Running()
        {
            LoadSearchHistory();
            LoadGoToElementHistory();
            Core.Messages.ComparisonMessageParameter.Handlers.AddHandler(new ComparisonLinkHandler(Comparator));
            Comparator!.MinorDifferencesSetsChanged += OnMinorDifferencesSetsChanged;

            if (Application.MainWindow is not null && Application.MainWindow.Handle != IntPtr.Zero)
            {
                var source = System.Windows.Interop.HwndSource.FromHwnd(Application.MainWindow.Handle);
                if (source?.RootVisual is System.Windows.Window window)
                {
                    window.Activated += MainWindow_OnActivated;
                    window.Deactivated += MainWindow_OnDeactivated;
                }
            }

            base.Running();
        }
        /// <summary>
        /// When the application loses focus, the active root window's FileWatcher records last
        /// write times; MainWindow_OnActivated has it compare them on return. Partial windows and
        /// the case of no active window are skipped.
        /// </summary>
        private void MainWindow_OnDeactivated(object? sender, EventArgs e)
        {
            if (ActiveWindow is AutosarRootComparisonDocumentWindow window)
            {
                window.FileWatcher.SaveLastWriteTime();
            }
        }

        private void MainWindow_OnActivated(object? sender, EventArgs e)
        {
            if (ActiveWindow is AutosarRootComparisonDocumentWindow window)
            {
                window.FileWatcher.CheckLastWriteTime();
            }
        }

        /// <summary>
        /// View models are captured first. The progress has one step per view model plus one, so
        /// three windows give four steps, of which three are advanced. Each view model gets back
        /// the set from the comparator's current list that equals its selected set, so it picks up
        /// that instance. A view model whose set no longer has an equal stays unchanged.
        /// </summary>
        private static void OnMinorDifferencesSetsChanged(object? sender, EventArgs e)
        {
            var AutosarRootViewModels = openComparisonWindows.OfType<AutosarRootComparisonDocumentWindow>().Select(w => w.ViewModel).ToArray();
            using var progressReporter = ProgressReporter.Specified(Properties.Resources.ApplyMinorDifferencesSetProgressDescription, AutosarRootViewModels.Length + 1, 0);
            foreach (var viewModel in AutosarRootViewModels)
            {
                var set = Comparator!.GetMinorDifferencesSets().FirstOrDefault(set => set.Equals(viewModel.GetMinorDifferencesSet()));
                if (set != null)
                {
                    viewModel.SetMinorDifferencesSet(set);
                }
                progressReporter.NextStep();
            }
        }

        /// <summary>
        /// With SaveNone there is no prompt at all. Otherwise a null message, meaning no unsaved
        /// files, goes straight to the base call. Cancel stops shutdown. Yes saves only after the
        /// license check passes, and a failed check also stops shutdown. Any other answer continues
        /// without saving. After any non-cancelled answer, every comparison window gets
        /// SavingHandled set.
        /// </summary>
        protected override void RequestShutdown(ShutdownEventArgs args)
        {
            if (args.SaveBehavior == SaveBehavior.SaveNone)
            {
                return;
            }

            var message = GetUnsavedFilesMessage(GetUnsavedFiles());

            if (message != null)
            {
                var messageResult = message.Submit().Display();

                if (messageResult == DialogResultCode.Cancel)
                {
                    args.Cancel = true;
                    return;
                }
                else if (messageResult == DialogResultCode.Yes)
                {
                    if (AppEnvironment.CheckLicense() == false)
                    {
                        args.Cancel = true;
                        return;
                    }
                    SaveFiles();
                }

                foreach (var window in openComparisonWindows)
                {
                    window.SavingHandled = true;
                }
            }

            base.RequestShutdown(args);
        }

        /// <summary>
        /// All three history groups are written to the options before the base shutdown runs.
        /// </summary>
        protected override void Shutdown(ShutdownEventArgs args)
        {
            SaveComparisonHistory();
            SaveSearchHistory();
            SaveGoToElementHistory();

            base.Shutdown(args);
        }

        /// <summary>
        /// Yields the general and colour pages lazily, each view bound to its page view model
        /// through DataContext.
        /// </summary>
        protected override IEnumerable<(IOptionsPage page, System.Windows.UIElement content)> ProvideOptionsPages()
        {
            IOptionsPage generalOptionsPage = new GeneralViewModel();
            Options.GeneralView generalView = new()
            {
                DataContext = generalOptionsPage
            };
            yield return (generalOptionsPage, generalView);

            IOptionsPage compareColorsOptionsPage = new CompareColorsViewModel();
            Options.CompareColorsView compareColorsView = new()
            {
                DataContext = compareColorsOptionsPage
            };
            yield return (compareColorsOptionsPage, compareColorsView);
        }

        /// <summary>
        /// Created lazily by ShowStartPage, and stays null until then.
        /// </summary>
        internal static StartPageDocumentWindow? StartPageDocumentWindow { get; set; }
        public void ShowStartPageOnStartup()
        {
            if (ComparisonViewerOptions.ShowStartPageOnStartup.Value)
            {
                ShowStartPage();
            }
        }

        /// <summary>
        /// Creates and registers the start page only on first use. Later calls only activate it,
        /// and only if it is not already active.
        /// </summary>
        internal static void ShowStartPage()
        {
            if (StartPageDocumentWindow == null)
            {
                StartPageDocumentWindow = new StartPageDocumentWindow();
                ApplicationInternal.AddDocumentWindow(StartPageDocumentWindow);
            }

            if (!StartPageDocumentWindow.IsActive)
            {
                StartPageDocumentWindow.Activate();
            }
        }

        internal static void CloseStartPage()
        {
            if (StartPageDocumentWindow == null)
            {
                return;
            }

            StartPageDocumentWindow.Close();
        }

        /// <summary>
        /// A window with the same name is reactivated, and the filePath of this call is ignored for
        /// it. A new window is handed to the host before it joins the patch list.
        /// </summary>
        internal static void ShowPatchInfo(string name, string filePath)
        {
            var existingWindow = openPatchHotfixWindows.FirstOrDefault(window => window.Name == name);
            if (existingWindow != null)
            {
                existingWindow.Activate();
                return;
            }

            var documentWindow = new PatchHotfixDocumentWindow(name, filePath);

            ApplicationInternal.AddDocumentWindow(documentWindow);
            openPatchHotfixWindows.Add(documentWindow);
        }

        internal static void ClosePatchInfo(PatchHotfixDocumentWindow patchHotfixDocumentWindow)
        {
            openPatchHotfixWindows.Remove(patchHotfixDocumentWindow);
        }

        internal static void ShowDetailView()
        {
            detailToolWindow!.Activate();
        }

        /// <summary>
        /// Pushes changed compare colours to the view model of every open comparison window.
        /// </summary>
        internal static void UpdateCompareColors()
        {
            foreach (var window in openComparisonWindows)
            {
                window.ViewModel.UpdateCompareColor();
            }
        }

        internal static ReadOnlyObservableCollection<HistoryElement> ComparisonSessionHistory
        {
            get
            {
                return readOnlyComparisonSessionHistory ??= new ReadOnlyObservableCollection<HistoryElement>(comparisonSessionHistory);
            }
        }

        internal static ReadOnlyObservableCollection<string> ComparisonLeftHistory
        {
            get
            {
                return readOnlyComparisonLeftHistory ??= new ReadOnlyObservableCollection<string>(comparisonLeftHistory);
            }
        }

        internal static ReadOnlyObservableCollection<string> ComparisonRightHistory
        {
            get
            {
                return readOnlyComparisonRightHistory ??= new ReadOnlyObservableCollection<string>(comparisonRightHistory);
            }
        }

        /// <summary>
        /// A call with both files null is ignored; one null side is allowed and matches stored
        /// entries whose side is also null, compared by FullName. A known pair gets its Date
        /// refreshed and moves to index 0. A new pair is inserted at index 0, and a 21st entry
        /// pushes out the last, oldest one.
        /// </summary>
        internal static void AddToComparisonSessionHistory(FileInfo? leftFile, FileInfo? rightFile)
        {
            if (leftFile == null && rightFile == null)
            {
                return;
            }

            var index = 0;
            foreach (var element in comparisonSessionHistory.ToList())
            {
                if (string.Equals(element.LeftFile?.FullName, leftFile?.FullName) && string.Equals(element.RightFile?.FullName, rightFile?.FullName))
                {
                    element.Date = DateTime.Now;
                    if (index == 0)
                    {
                        // Element at top, no move needed
                        return;
                    }
                    comparisonSessionHistory.Move(index, 0);
                    return;
                }
                index++;
            }

            comparisonSessionHistory.Insert(0, new HistoryElement(leftFile, rightFile));
            var historyCount = comparisonSessionHistory.Count;
            if(historyCount > HistoryLimit)
            {
                comparisonSessionHistory.RemoveAt(historyCount - 1);
            }
        }

        /// <summary>
        /// Side.Left selects the left list; any other side value goes to the right list.
        /// </summary>
        internal static void AddToComparisonHistory(Side side, string fileName)
        {
            var historyCollection = side == Side.Left ? comparisonLeftHistory : comparisonRightHistory;
            AddToHistoryList(historyCollection, fileName);
        }

        /// <summary>
        /// Null or empty names are ignored. Remove drops an existing exact, case-sensitive match
        /// before the insert, so repeating a file moves it to the top without creating a duplicate,
        /// e.g. [a,b,c] plus b gives [b,a,c].
        /// </summary>
        private static void AddToHistoryList(ObservableCollection<string> historyCollection, string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            historyCollection.Remove(fileName);
            historyCollection.Insert(0, fileName);
            var historyCount = historyCollection.Count;
            if (historyCount > HistoryLimit)
            {
                historyCollection.RemoveAt(historyCount - 1);
            }
        }

        /// <summary>
        /// Left and right paths are kept only if the file still exists at load time. Session
        /// entries are dropped when either non-null side no longer exists, while a null side does
        /// not disqualify an entry. Only the session list is cleared before filling.
        /// </summary>
        private static void LoadComparisonHistory()
        {
            foreach (var path in ComparisonViewerOptions.ComparisonLeftHistory.Value.Where(File.Exists))
            {
                comparisonLeftHistory.Add(path);
            }

            foreach (var path in ComparisonViewerOptions.ComparisonRightHistory.Value.Where(File.Exists))
            {
                comparisonRightHistory.Add(path);
            }

            comparisonSessionHistory.Clear();
            foreach (var element in ComparisonViewerOptions.ComparisonSessionHistory.Value)
            {
                if (element.LeftFile != null && !element.LeftFile.Exists)
                {
                    continue;
                }

                if (element.RightFile != null && !element.RightFile.Exists)
                {
                    continue;
                }

                comparisonSessionHistory.Add(element);
            }
        }

        /// <summary>
        /// Each list is written only when it is non-empty, so an empty list in memory leaves the
        /// previously stored option value in place.
        /// </summary>
        private static void SaveComparisonHistory()
        {
            if (comparisonLeftHistory.Any())
            {
                ComparisonViewerOptions.ComparisonLeftHistory.Value = comparisonLeftHistory.ToList();
            }

            if (comparisonRightHistory.Any())
            {
                ComparisonViewerOptions.ComparisonRightHistory.Value = comparisonRightHistory.ToList();
            }

            if (!comparisonSessionHistory.Any())
            {
                return;
            }

            ComparisonViewerOptions.ComparisonSessionHistory.Value = comparisonSessionHistory.ToList();
        }

        internal static ReadOnlyObservableCollection<string> SearchHistory
        {
            get
            {
                return readOnlySearchHistory ??= new ReadOnlyObservableCollection<string>(searchHistory);
            }
        }

        /// <summary>
        /// Exact string matches move to the top instead of being added again, e.g. [x,y,z] plus z
        /// gives [z,x,y]. The list is capped at HistoryLimit.
        /// </summary>
        internal static void AddToSearchHistory(string searchString)
        {
            if (searchHistory.Contains(searchString))
            {
                searchHistory.Move(searchHistory.IndexOf(searchString), 0);
            }
            else
            {
                searchHistory.Insert(0, searchString);
            }

            var historyCount = searchHistory.Count;
            if (historyCount > HistoryLimit)
            {
                searchHistory.RemoveAt(historyCount - 1);
            }
        }

        /// <summary>
        /// Search entries are loaded as stored, with no filtering.
        /// </summary>
        private static void LoadSearchHistory()
        {
            foreach (var searchText in ComparisonViewerOptions.SearchHistory.Value)
            {
                searchHistory.Add(searchText);
            }
        }

        private static void SaveSearchHistory()
        {
            if (searchHistory.Any())
            {
                ComparisonViewerOptions.SearchHistory.Value = searchHistory.ToList();
            }
        }

        internal static ReadOnlyObservableCollection<string> GoToElementHistory
        {
            get
            {
                return readOnlyGoToElementHistory ??= new ReadOnlyObservableCollection<string>(goToElementHistory);
            }
        }

        /// <summary>
        /// Null or whitespace input is ignored. Trailing slashes are trimmed first, so "/A/B/" and
        /// "/A/B" share one entry. The list is capped at five, so a sixth distinct path removes the
        /// oldest.
        /// </summary>
        internal static void AddToGoToElementHistory(string? searchPath)
        {
            if (string.IsNullOrWhiteSpace(searchPath))
            {
                return;
            }
            searchPath = searchPath.TrimEnd('/');

            if (goToElementHistory.Contains(searchPath))
            {
                goToElementHistory.Move(goToElementHistory.IndexOf(searchPath), 0);
            }
            else
            {
                goToElementHistory.Insert(0, searchPath);
            }

            var historyCount = goToElementHistory.Count;
            if (historyCount > GoToElementHistoryLimit)
            {
                goToElementHistory.RemoveAt(historyCount - 1);
            }
        }

        private static void LoadGoToElementHistory()
        {
            foreach (var searchText in ComparisonViewerOptions.GoToElementHistory.Value)
            {
                goToElementHistory.Add(searchText);
            }
        }

        private static void SaveGoToElementHistory()
        {
            if (goToElementHistory.Any())
            {
                ComparisonViewerOptions.GoToElementHistory.Value = goToElementHistory.ToList();
            }
        }

        /// <summary>
        /// Returns null when no files are unsaved, which RequestShutdown treats as nothing to ask.
        /// </summary>
        internal static AppMessage? GetUnsavedFilesMessage(List<string> unsavedFiles)
        {
            if (!unsavedFiles.Any())
            {
                return null;
            }

            return Messages.ComparisonViewerMessages.SaveFilesQuestion(new MessageParameter(GetUnsavedFilesMessageParameterString(unsavedFiles)));
        }

        /// <summary>
        /// Each file name is followed by a newline, so ["a","b"] gives "a\nb\n" with a trailing
        /// newline, and an empty list gives an empty string.
        /// </summary>
        internal static string GetUnsavedFilesMessageParameterString(List<string> unsavedFiles)
        {
            var parameterString = string.Empty;
            foreach (var file in unsavedFiles)
            {
                parameterString += file + "\n";
            }
            return parameterString;
        }

        /// <summary>
        /// Only root comparison windows are asked for unsaved files; partial windows add nothing.
        /// </summary>
        private static List<string> GetUnsavedFiles()
        {
            var unsavedFiles = new List<string>();
            foreach (var window in openComparisonWindows.OfType<AutosarRootComparisonDocumentWindow>())
            {
                unsavedFiles.AddRange(window.GetUnsavedFiles());
            }
            return unsavedFiles;
        }

        /// <summary>
        /// The windows are captured first, and the progress steps are counted as in
        /// OnMinorDifferencesSetsChanged, one per window plus one.
        /// </summary>
        private static void SaveFiles()
        {
            var AutosarRootDocumentWindows = openComparisonWindows.OfType<AutosarRootComparisonDocumentWindow>().ToArray();
            using var progressReporter = ProgressReporter.Specified(Properties.Resources.SaveProgressDescription, AutosarRootDocumentWindows.Length + 1, 0);
            foreach (var window in AutosarRootDocumentWindows)
            {
                window.SaveFiles();
                progressReporter.NextStep();
            }
        }

        /// <summary>
        /// On a hit, every item on the path from the top is expanded on the left side, the target
        /// is focused and its window activated. A miss shows the could-not-locate message.
        /// </summary>
        internal static void Locate(IComparison comparison)
        {
            var diffMergeItem = FindDiffMergeItem(comparison, out var comparisonDocumentWindow, out var windowViewModel, out var itemPath);
            if(diffMergeItem != null)
            {
                foreach(var item in itemPath.Where(item => !item.IsLeftExpanded))
                {
                    item.IsLeftExpanded = true;
                }
                windowViewModel.FocusedItem = diffMergeItem;
                comparisonDocumentWindow.Activate();
                return;
            }

            Messages.ComparisonViewerMessages.CouldNotLocate().Submit().Display();
        }

        /// <summary>
        /// Runs the found item's refresh-references command, or shows the could-not-locate message
        /// when no item matches.
        /// </summary>
        internal static void RefreshReferences(IComparison comparison)
        {
            var diffMergeItem = FindDiffMergeItem(comparison, out _, out _, out _);
            if(diffMergeItem != null)
            {
                diffMergeItem.RefreshReferencesCommand.Execute(null);
                return;
            }

            Messages.ComparisonViewerMessages.CouldNotLocate().Submit().Display();
        }

        /// <summary>
        /// An open window must show comparison.Root, since the lookup is dereferenced with !, and
        /// Items.First throws if the view has no items. The walk begins at the first top-level item
        /// and follows the reversed Ancestors, then the comparison itself, skipping the first
        /// element, which that top item stands for. For reversed ancestors [R,P] the steps are P
        /// then C: the top item and P's item go into itemPath, and C's item is returned. A missing
        /// child stops the walk and returns null.
        /// </summary>
        private static torneTec.AutosarCompare.Components.ComparisonViewer.Controls.DiffMergeItem? FindDiffMergeItem(IComparison comparison, out ComparisonDocumentWindow comparisonDocumentWindow, out ViewModel.ComparisonViewModel windowViewModel, out List<torneTec.AutosarCompare.Components.ComparisonViewer.Controls.DiffMergeItem> itemPath)
        {
            comparisonDocumentWindow = GetDocumentWindowOfRootComparison(comparison.Root)!;
            windowViewModel = comparisonDocumentWindow.ViewModel;
            itemPath = new List<torneTec.AutosarCompare.Components.ComparisonViewer.Controls.DiffMergeItem>();
            DiffMergeItem? diffMergeItem = windowViewModel.Items.First();
            foreach (var currentComparison in comparison.Ancestors.Reverse().Append(comparison).Skip(1))
            {
                itemPath.Add(diffMergeItem);
                diffMergeItem = diffMergeItem.Children.FirstOrDefault(c => c.Comparison == currentComparison);
                if(diffMergeItem == null)
                {
                    break;
                }
            }

            return diffMergeItem;
        }

        /// <summary>
        /// After CreateNewSession, settings are applied only to a root view model. Titles are
        /// always copied from the settings, while the read-only flags are only ever switched on
        /// here, never cleared. The caption is refreshed last so that it reflects the titles.
        /// </summary>
        public void OpenSession(IAutosarRootComparison autosarRootComparison, Settings? settings = null)
        {
            var window = CreateNewSession(autosarRootComparison, settings);

            if (settings != null && window.ViewModel is ViewModel.AutosarRootComparisonViewModel autosarRootComparisonViewModel)
            {
                autosarRootComparisonViewModel.LeftTitle = settings.LeftTitle;
                autosarRootComparisonViewModel.RightTitle = settings.RightTitle;
                if (settings.LeftFileReadOnly)
                {
                    autosarRootComparisonViewModel.IsLeftReadOnly = true;
                }
                if (settings.RightFileReadOnly)
                {
                    autosarRootComparisonViewModel.IsRightReadOnly = true;
                }
            }

            window.RefreshSiteCaption();
        }
    }
}
