using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Mvvm;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.Controls;
using torneTec.AutosarCompare.Components.ComparisonViewer.Messages;
using torneTec.AutosarCompare.Components.ComparisonViewer.Options;
using torneTec.AutosarCompare.Components.ComparisonViewer.View;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.UICore.ViewModels;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel
{
    /// <summary>
    /// View model of one comparison document: the tree of <see cref="DiffMergeItem"/>s over the
    /// comparison, the focused item and side, the filter, the navigation history, search and go to
    /// element, and the source-to-target actions (match, align, compare) the trees run.
    /// </summary>
    public abstract class ComparisonViewModel : BaseViewModel
    {
        private DiffMergeItem focusedItem;
        private Side? focusedSide = Side.Left;
        private Filter currentFilter = Filter.None;
        private bool showMinorDiffs = true;
        private bool isLeftReadOnly;
        private bool isRightReadOnly;
        private bool isSearchBarVisible;
        private string searchText = string.Empty;
        private SearchSide searchSide = SearchSide.Both;
        private bool isGoToElementPopupVisible;
        private string goToElementPath = string.Empty;
        private SourceToTargetAction currentSourceToTargetAction;
        private int dataUpdateLevel;
        private DelegateCommand<Side?> saveFileCommand;
        private DelegateCommand<Side?> saveFileAsCommand;
        private DelegateCommand<Side> copyAllCommand;
        private DelegateCommand showPartialCommand;
        private DelegateCommand searchNextCommand;
        private DelegateCommand searchPreviousCommand;
        private DelegateCommand goToElementCommand;
        private readonly List<DiffMergeItem> mergeToRightFocusItems = new();
        private readonly List<DiffMergeItem> mergeToLeftFocusItems = new();

        /// <summary>
        /// Holds the single root item of the tree; both tree controls show it.
        /// </summary>
        public ObservableCollection<DiffMergeItem> Items { get; } = new();

        internal abstract FileInfo LeftFile { get; }
        internal abstract FileInfo RightFile { get; }
        public abstract bool IsSchemaDifferent { get; }
        public abstract bool HasPartialComparison { get; }
        public abstract string LeftFileName { get; set; }
        public abstract string RightFileName { get; set; }
        public abstract bool CanChangeLeftFile { get; }
        public abstract bool CanChangeRightFile { get; }
        protected abstract bool CanSaveFile(Side side);
        protected abstract void SaveFile(Side side);
        protected abstract bool CanSaveFileAs(Side side);
        protected abstract void SaveFileAs(Side side);
        protected abstract bool CanCopyAll(Side side);
        protected abstract void CopyAll(Side side);
        internal abstract string GetTitle();
        internal abstract IComparison GetRootComparison();
        internal abstract IAutosarRootComparison GetAutosarRootComparison();
        internal abstract IMinorDifferencesSet GetMinorDifferencesSet();
        internal abstract void SetMinorDifferencesSet(IMinorDifferencesSet set);

        /// <summary>
        /// Shows the partial comparison opened from this comparison; only a root comparison has one.
        /// </summary>
        protected virtual void ShowPartial()
        {
        }

        #region files and read-only state

        internal FileInfo GetFile(Side side) => side == Side.Left ? LeftFile : RightFile;

        internal string GetFileName(Side side) => side == Side.Left ? LeftFileName : RightFileName;

        internal void SetFileName(Side side, string fileName)
        {
            if (side == Side.Left)
                LeftFileName = fileName;
            else
                RightFileName = fileName;
        }

        public bool IsLeftReadOnly
        {
            get => isLeftReadOnly;
            set
            {
                isLeftReadOnly = value;
                OnPropertyChanged(nameof(IsLeftReadOnly));
                OnPropertyChanged(nameof(IsReadOnly));
            }
        }

        public bool IsRightReadOnly
        {
            get => isRightReadOnly;
            set
            {
                isRightReadOnly = value;
                OnPropertyChanged(nameof(IsRightReadOnly));
                OnPropertyChanged(nameof(IsReadOnly));
            }
        }

        /// <summary>
        /// True when neither side may be changed.
        /// </summary>
        public bool IsReadOnly => IsLeftReadOnly && IsRightReadOnly;

        internal bool IsReadOnlySide(Side side) => side == Side.Left ? IsLeftReadOnly : IsRightReadOnly;

        /// <summary>
        /// The parameter is the side whose file is saved (the focused side for the frame's Save);
        /// without a side nothing can be saved.
        /// </summary>
        public DelegateCommand<Side?> SaveFileCommand => saveFileCommand ??=
            new DelegateCommand<Side?>(side => SaveFile(side!.Value), side => side.HasValue && CanSaveFile(side.Value));

        public DelegateCommand<Side?> SaveFileAsCommand => saveFileAsCommand ??=
            new DelegateCommand<Side?>(side => SaveFileAs(side!.Value), side => side.HasValue && CanSaveFileAs(side.Value));

        /// <summary>
        /// The parameter is the source side: all of it is copied to the other side.
        /// </summary>
        public DelegateCommand<Side> CopyAllCommand => copyAllCommand ??= new DelegateCommand<Side>(CopyAll, CanCopyAll);

        public ICommand ShowPartialCommand => showPartialCommand ??= new DelegateCommand(ShowPartial, () => HasPartialComparison);

        internal IUndoRoot GetUndoRoot() => (IUndoRoot)GetRootComparison();

        #endregion

        #region data update

        public event EventHandler BeginDataUpdateRequested;
        public event EventHandler EndDataUpdateRequested;
        public event EventHandler RefreshDataRequested;

        /// <summary>
        /// Calls nest; the views are asked to suspend on the first call and to resume on the last
        /// matching <see cref="EndDataUpdate"/>.
        /// </summary>
        internal void BeginDataUpdate()
        {
            if (dataUpdateLevel++ == 0)
                BeginDataUpdateRequested?.Invoke(this, EventArgs.Empty);
        }

        internal void EndDataUpdate()
        {
            if (dataUpdateLevel == 0)
                return;

            if (--dataUpdateLevel == 0)
            {
                EndDataUpdateRequested?.Invoke(this, EventArgs.Empty);
                OnPropertyChanged(nameof(Items));
            }
        }

        internal bool IsInDataUpdate => dataUpdateLevel > 0;

        /// <summary>
        /// Asks the views to re-run the filter over all rows.
        /// </summary>
        internal void RefreshData() => RefreshDataRequested?.Invoke(this, EventArgs.Empty);

        #endregion

        #region focus and navigation

        public DiffMergeItem FocusedItem
        {
            get => focusedItem;
            set
            {
                if (ReferenceEquals(focusedItem, value))
                    return;

                focusedItem = value;
                OnPropertyChanged(nameof(FocusedItem));
                if (value != null && !SuppressNavigationTracking)
                    AddToNavigationHistory(value.Comparison);
            }
        }

        /// <summary>
        /// The side of the tree that has the keyboard focus; null when neither has.
        /// </summary>
        public Side? FocusedSide
        {
            get => focusedSide;
            set
            {
                focusedSide = value;
                OnPropertyChanged(nameof(FocusedSide));
            }
        }

        /// <summary>
        /// The comparisons focused so far, oldest first. Back and forward walk it without adding to
        /// it (they set <see cref="SuppressNavigationTracking"/>).
        /// </summary>
        public LinkedList<IComparison> NavigationHistory { get; } = new();

        public LinkedListNode<IComparison> CurrentNavigationItem { get; set; }

        public bool SuppressNavigationTracking { get; set; }

        /// <summary>
        /// A new focus drops the entries after the current one, as a browser does, and is not added
        /// twice in a row.
        /// </summary>
        private void AddToNavigationHistory(IComparison comparison)
        {
            if (comparison == null || CurrentNavigationItem?.Value == comparison)
                return;

            if (CurrentNavigationItem != null && CurrentNavigationItem.List == NavigationHistory)
            {
                while (CurrentNavigationItem.Next != null)
                    NavigationHistory.Remove(CurrentNavigationItem.Next);
            }
            else
            {
                NavigationHistory.Clear();
            }

            CurrentNavigationItem = NavigationHistory.AddLast(comparison);
        }

        /// <summary>
        /// All items of the tree in display order (depth first, parent before children).
        /// </summary>
        internal IEnumerable<DiffMergeItem> GetAllItems() => Items.SelectMany(item => item.DescendantsAndSelf);

        /// <summary>
        /// The first item after the focused one (or from the top, without focus) that matches.
        /// </summary>
        internal DiffMergeItem GetNext(Func<DiffMergeItem, bool> predicate)
        {
            var all = GetAllItems().ToList();
            var start = FocusedItem == null ? -1 : all.IndexOf(FocusedItem);
            return all.Skip(start + 1).FirstOrDefault(predicate);
        }

        /// <summary>
        /// The last item before the focused one (or from the bottom, without focus) that matches.
        /// </summary>
        internal DiffMergeItem GetPrevious(Func<DiffMergeItem, bool> predicate)
        {
            var all = GetAllItems().ToList();
            var end = FocusedItem == null ? all.Count : all.IndexOf(FocusedItem);
            if (end < 0)
                end = all.Count;
            return all.Take(end).LastOrDefault(predicate);
        }

        internal void ExpandAllDiffs()
        {
            BeginDataUpdate();
            foreach (var item in Items)
                item.ExpandAllDiffs();
            EndDataUpdate();
        }

        internal void CollapseAll()
        {
            BeginDataUpdate();
            foreach (var item in GetAllItems())
                item.IsLeftExpanded = false;
            EndDataUpdate();
        }

        #endregion

        #region filter

        public event EventHandler BeginFiltering;
        public event EventHandler EndFiltering;

        public Filter CurrentFilter
        {
            get => currentFilter;
            set
            {
                if (currentFilter == value)
                    return;

                BeginFiltering?.Invoke(this, EventArgs.Empty);
                currentFilter = value;
                OnPropertyChanged(nameof(CurrentFilter));
                RefreshData();
                EndFiltering?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// False hides differences that are only minor ones.
        /// </summary>
        public bool ShowMinorDiffs
        {
            get => showMinorDiffs;
            set
            {
                if (showMinorDiffs == value)
                    return;

                BeginFiltering?.Invoke(this, EventArgs.Empty);
                showMinorDiffs = value;
                OnPropertyChanged(nameof(ShowMinorDiffs));
                RefreshData();
                EndFiltering?.Invoke(this, EventArgs.Empty);
            }
        }

        internal bool CheckIsMinorVisible(DiffMergeItem item) => item != null && (ShowMinorDiffs || !item.IsMinorDiff);

        /// <summary>
        /// The root always stays; an item is shown when it or one of its descendants passes the
        /// filter, so the path to every shown row stays visible.
        /// </summary>
        internal bool CheckIsVisibleForCurrentFilter(DiffMergeItem item)
        {
            if (item == null)
                return false;
            if (item.Parent == null || CurrentFilter == Filter.None)
                return true;

            return item.DescendantsAndSelf.Any(PassesFilter);
        }

        private bool PassesFilter(DiffMergeItem item)
        {
            var isDiff = (item.IsLeftDiff || item.IsRightDiff) && CheckIsMinorVisible(item);
            var isOrphan = item.IsLeftOrphan || item.IsRightOrphan;
            switch (CurrentFilter)
            {
                case Filter.None:
                    return true;
                case Filter.ShowSame:
                    return item.Comparison.Result == ComparisonResult.Equal || (item.IsMinorDiff && !ShowMinorDiffs);
                case Filter.ShowDiffs:
                    return isDiff;
                case Filter.ShowDiffsButNoOrphans:
                    return isDiff && !isOrphan;
                case Filter.ShowOrphans:
                    return isOrphan;
                case Filter.ShowNoOrphans:
                    return !isOrphan;
                case Filter.ShowLeftOrphans:
                    return item.IsLeftOrphan;
                case Filter.ShowRightOrphans:
                    return item.IsRightOrphan;
                default:
                    throw new ArgumentOutOfRangeException(nameof(CurrentFilter), CurrentFilter, null);
            }
        }

        #endregion

        #region colors

        public Color DifferencesColor => ComparisonViewerOptions.DifferencesColor.Value;
        public Color MinorDifferencesColor => ComparisonViewerOptions.MinorDifferencesColor.Value;
        public Color MissingColor => ComparisonViewerOptions.MissingColor.Value;

        /// <summary>
        /// Called after the colour options changed.
        /// </summary>
        internal void UpdateCompareColor()
        {
            OnPropertyChanged(nameof(DifferencesColor));
            OnPropertyChanged(nameof(MinorDifferencesColor));
            OnPropertyChanged(nameof(MissingColor));
        }

        #endregion

        #region merge focus (hover over a copy button)

        /// <summary>
        /// Marks the item and its descendants that a copy from the left would change.
        /// </summary>
        internal void SetItemInMergeToRightFocus(DiffMergeItem item) => SetMergeFocus(item, mergeToRightFocusItems, true);

        internal void SetItemInMergeToLeftFocus(DiffMergeItem item) => SetMergeFocus(item, mergeToLeftFocusItems, false);

        internal void ClearMergeToRightFocusItems() => ClearMergeFocus(mergeToRightFocusItems, true);

        internal void ClearMergeToLeftFocusItems() => ClearMergeFocus(mergeToLeftFocusItems, false);

        private static void SetMergeFocus(DiffMergeItem item, List<DiffMergeItem> focusItems, bool toRight)
        {
            ClearMergeFocus(focusItems, toRight);
            if (item == null)
                return;

            foreach (var focusItem in item.DescendantsAndSelf)
            {
                if (toRight)
                    focusItem.IsInMergeToRightFocus = true;
                else
                    focusItem.IsInMergeToLeftFocus = true;
                focusItems.Add(focusItem);
            }
        }

        private static void ClearMergeFocus(List<DiffMergeItem> focusItems, bool toRight)
        {
            foreach (var focusItem in focusItems)
            {
                if (toRight)
                    focusItem.IsInMergeToRightFocus = false;
                else
                    focusItem.IsInMergeToLeftFocus = false;
            }

            focusItems.Clear();
        }

        #endregion

        #region source-to-target actions

        public event EventHandler<SourceToTargetActionEventArgs> BeginSourceToTargetActionRequested;
        public event EventHandler<SourceToTargetActionEventArgs> EndSourceToTargetActionRequested;

        /// <summary>
        /// The action that waits for the user to click its target on the other tree; null when none.
        /// </summary>
        public SourceToTargetAction CurrentSourceToTargetAction
        {
            get => currentSourceToTargetAction;
            private set
            {
                currentSourceToTargetAction = value;
                OnPropertyChanged(nameof(CurrentSourceToTargetAction));
                OnPropertyChanged(nameof(CanChangeLeftFile));
                OnPropertyChanged(nameof(CanChangeRightFile));
            }
        }

        /// <summary>
        /// A running action is ended before the new one begins.
        /// </summary>
        internal void BeginSourceToTargetAction(SourceToTargetAction action)
        {
            if (CurrentSourceToTargetAction != null)
                EndSourceToTargetAction();

            CurrentSourceToTargetAction = action;
            BeginSourceToTargetActionRequested?.Invoke(this, new SourceToTargetActionEventArgs(action));
        }

        internal void EndSourceToTargetAction()
        {
            var action = CurrentSourceToTargetAction;
            if (action == null)
                return;

            CurrentSourceToTargetAction = null;
            EndSourceToTargetActionRequested?.Invoke(this, new SourceToTargetActionEventArgs(action));
        }

        #endregion

        #region search

        public bool IsSearchBarVisible
        {
            get => isSearchBarVisible;
            set
            {
                isSearchBarVisible = value;
                OnPropertyChanged(nameof(IsSearchBarVisible));
            }
        }

        public string SearchText
        {
            get => searchText;
            set
            {
                searchText = value ?? string.Empty;
                OnPropertyChanged(nameof(SearchText));
            }
        }

        public SearchSide SearchSide
        {
            get => searchSide;
            set
            {
                searchSide = value;
                OnPropertyChanged(nameof(SearchSide));
            }
        }

        public ReadOnlyObservableCollection<string> SearchHistory => ComparisonViewer.SearchHistory;

        public ICommand SearchNextCommand => searchNextCommand ??= new DelegateCommand(() => Search(true), CanSearch);

        public ICommand SearchPreviousCommand => searchPreviousCommand ??= new DelegateCommand(() => Search(false), CanSearch);

        private bool CanSearch() => !string.IsNullOrEmpty(SearchText) && Items.Any();

        /// <summary>
        /// True when the name or value on a searched side contains the text, ignoring case.
        /// </summary>
        internal bool IsSearchMatch(DiffMergeItem item)
        {
            bool Contains(string text) => text != null && text.IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0;

            var comparison = item.Comparison;
            var left = SearchSide != SearchSide.Right && (Contains(comparison.LeftName) || Contains(comparison.LeftValueString));
            var right = SearchSide != SearchSide.Left && (Contains(comparison.RightName) || Contains(comparison.RightValueString));
            return left || right;
        }

        /// <summary>
        /// Searches from the focused item on; at the end (or beginning) the user may go on from the
        /// other end. A match is expanded to and focused.
        /// </summary>
        internal void Search(bool forward)
        {
            ComparisonViewer.AddToSearchHistory(SearchText);
            var match = forward ? GetNext(IsSearchMatch) : GetPrevious(IsSearchMatch);
            if (match == null)
            {
                if (!GetAllItems().Any(IsSearchMatch))
                {
                    ComparisonViewerMessages.SearchNotFound().Submit().Display();
                    return;
                }

                var message = forward ? ComparisonViewerMessages.SearchReachedEnd() : ComparisonViewerMessages.SearchReachedBegin();
                message.Submit().Display();
                match = forward ? GetAllItems().FirstOrDefault(IsSearchMatch) : GetAllItems().LastOrDefault(IsSearchMatch);
            }

            if (match == null)
                return;

            match.ExpandParentBranch();
            FocusedItem = match;
        }

        #endregion

        #region go to element

        public bool IsGoToElementPopupVisible
        {
            get => isGoToElementPopupVisible;
            set
            {
                isGoToElementPopupVisible = value;
                OnPropertyChanged(nameof(IsGoToElementPopupVisible));
            }
        }

        public string GoToElementPath
        {
            get => goToElementPath;
            set
            {
                goToElementPath = value ?? string.Empty;
                OnPropertyChanged(nameof(GoToElementPath));
                if (!SuspendUpdateGoToElementSuggestions)
                    UpdateGoToElementSuggestions();
            }
        }

        /// <summary>
        /// Set while an entry of the suggestions is picked, so the list is not rebuilt under it.
        /// </summary>
        public bool SuspendUpdateGoToElementSuggestions { get; set; }

        public ObservableCollection<string> GoToElementSuggestions { get; } = new();

        public ReadOnlyObservableCollection<string> GoToElementHistory => ComparisonViewer.GoToElementHistory;

        /// <summary>
        /// Fills the suggestions with the AUTOSAR paths that continue the typed path (or with the
        /// history while nothing is typed). Returns true when the list changed.
        /// </summary>
        internal bool UpdateGoToElementSuggestions()
        {
            var root = GetAutosarRootComparison();
            var suggestions = string.IsNullOrEmpty(GoToElementPath)
                ? GoToElementHistory.ToList()
                : root?.GetAutosarPathSuggestions(GoToElementPath)?.ToList() ?? new List<string>();

            if (suggestions.SequenceEqual(GoToElementSuggestions))
                return false;

            GoToElementSuggestions.Clear();
            foreach (var suggestion in suggestions)
                GoToElementSuggestions.Add(suggestion);
            return true;
        }

        public ICommand GoToElementCommand => goToElementCommand ??= new DelegateCommand(GoToElement);

        /// <summary>
        /// Locates the comparison of the typed path; a path that names nothing leaves the popup open
        /// with an error on the path.
        /// </summary>
        internal void GoToElement()
        {
            RemoveError(nameof(GoToElementPath));
            var comparison = GetAutosarRootComparison()?.TryFindComparisonForAutosarPath(GoToElementPath?.TrimEnd('/'));
            if (comparison == null)
            {
                AddError(nameof(GoToElementPath), Properties.Resources.NoElementsFoundLabel);
                return;
            }

            ComparisonViewer.AddToGoToElementHistory(GoToElementPath);
            IsGoToElementPopupVisible = false;
            ComparisonViewer.Locate(comparison);
        }

        #endregion
    }
}
