/*
 * Turns one comparison of the comparator into a row shown in both comparison trees, translating
 * its result into per-side values for names, icons, differences and shadow alignment. Child rows
 * are built lazily from the comparison's children and rebuilt on each collection change, reusing
 * existing rows so their expansion state survives. The commands either change the comparison right
 * away (RunUndoable, CopyTo), inside a data update and an undo step of the owning view model, or
 * start a source-to-target action in which the user first picks a row in the other tree.
 * ModifyContextMenu places these commands in the context menu of one tree's side.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.Comparator.Exceptions;
using torneTec.AutosarCompare.Components.ComparisonViewer.Continuation;
using torneTec.AutosarCompare.Components.ComparisonViewer.Options;
using torneTec.AutosarCompare.Components.ComparisonViewer.UndoRedo;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.Core.UserFeedback;
using torneTec.AutosarCompare.UICore;
using torneTec.AutosarCompare.UICore.ViewModels;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Controls
{
    /// <summary>
    /// One row of the two comparison trees: a comparison of the comparator with its left and right
    /// state, its child rows, the expansion state the trees share, and the commands that change the
    /// comparison (copy, match, align, compare, isolate, unmatch).
    /// </summary>
    public class DiffMergeItem : NotifyPropertyChanged
    {
        /// <summary>
        /// Stays null until Children is first read. The collection-changed handler relies on this
        /// to skip syncing rows that were never built.
        /// </summary>
        private ObservableCollection<DiffMergeItem> children;
        /// <summary>
        /// A single flag backs both IsLeftExpanded and IsRightExpanded.
        /// </summary>
        private bool isExpanded;
        private bool isContextMenuOpened;
        private bool isInMergeToRightFocus;
        private bool isInMergeToLeftFocus;
        /// <summary>
        /// Each command is created on first access and then reused, so bindings and the context
        /// menu see one instance per row.
        /// </summary>
        private CachedDelegateCommand<Side> copyToCommand;
        private CachedDelegateCommand<CopyToCommandParameter> advancedCopyToCommand;
        private CachedDelegateCommand<Side?> isolateCommand;
        private CachedDelegateCommand<Side?> matchToCommand;
        private CachedDelegateCommand<Side?> alignWithCommand;
        private CachedDelegateCommand<Side?> compareToCommand;
        private CachedDelegateCommand<object> unmatchCommand;
        private CachedDelegateCommand<object> refreshReferencesCommand;

        public DiffMergeItem(IComparison comparison, DiffMergeItem parent, ComparisonViewModel ownerViewModel)
        {
            // A null comparison is rejected at once. Parent is null for a top row.
            Comparison = comparison ?? throw new ArgumentNullException(nameof(comparison));
            Parent = parent;
            OwnerViewModel = ownerViewModel;
            Comparison.PropertyChanged += ComparisonOnPropertyChanged;
            // A comparison without a child collection gets no listener, and through
            // SynchronizeChildren it gets no child rows.
            if (Comparison.Children != null)
                Comparison.Children.CollectionChanged += ComparisonChildrenOnCollectionChanged;
        }

        public IComparison Comparison { get; }

        public DiffMergeItem Parent { get; }

        internal ComparisonViewModel OwnerViewModel { get; }

        /// <summary>
        /// Built on first access from the comparison's children and kept in step with them; a child
        /// comparison keeps its row (and so its expansion state) when the collection changes.
        /// </summary>
        public IList<DiffMergeItem> Children
        {
            get
            {
                if (children == null)
                {
                    children = new ObservableCollection<DiffMergeItem>();
                    // The collection is assigned before syncing because SynchronizeChildren reads
                    // the existing rows out of it.
                    SynchronizeChildren();
                }

                return children;
            }
        }

        internal IEnumerable<DiffMergeItem> DescendantsAndSelf
        {
            get
            {
                // This is a pre-order walk: the row first, then each child's subtree in order.
                // Reading Children builds child rows, so walking this creates rows for the whole
                // subtree.
                yield return this;
                foreach (var child in Children)
                    foreach (var item in child.DescendantsAndSelf)
                        yield return item;
            }
        }

        private void SynchronizeChildren()
        {
            // Rows are keyed by their comparison, and ToDictionary throws if one comparison
            // appears twice. For example, if the children change from A, B to B, C, the row of B
            // is kept together with its expansion state, the row of A is dropped, and a new row is
            // made for C.
            var existing = children.ToDictionary(child => child.Comparison);
            children.Clear();
            // A null child collection yields no rows.
            foreach (var childComparison in Comparison.Children ?? Enumerable.Empty<IComparison>())
            {
                if (!existing.TryGetValue(childComparison, out var child))
                    child = new DiffMergeItem(childComparison, this, OwnerViewModel);
                children.Add(child);
            }
        }

        private void ComparisonChildrenOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Before Children has been read there are no rows to update. They are built from the
            // current children on first access.
            if (children == null)
                return;
            SynchronizeChildren();
            OnPropertyChanged(nameof(Children));
        }

        /// <summary>
        /// Any change of the comparison may change every state shown in the row.
        /// </summary>
        private void ComparisonOnPropertyChanged(object sender, PropertyChangedEventArgs e) => OnPropertyChanged(string.Empty);

        #region names and images

        public string LeftName => GetName(Side.Left);

        public string RightName => GetName(Side.Right);

        /// <summary>
        /// The side's name with its display info; a side without a name shows the placeholder when
        /// it has a value, else nothing.
        /// </summary>
        internal string GetName(Side side)
        {
            // Prefers the name with display info and falls back to the plain name. For example, a
            // left-only row asked for its right name returns an empty string, because the right
            // side has no value. A side that has a value but no name shows the placeholder
            // instead.
            var name = side == Side.Left ? Comparison.LeftNameAndDisplayInfo ?? Comparison.LeftName : Comparison.RightNameAndDisplayInfo ?? Comparison.RightName;
            if (!string.IsNullOrEmpty(name))
                return name;
            return HasValue(side) ? Properties.Resources.EmptyNamePlaceholder : string.Empty;
        }

        public string LeftValue => Comparison.LeftValueStringAndDisplayInfo ?? Comparison.LeftValueString;

        public string RightValue => Comparison.RightValueStringAndDisplayInfo ?? Comparison.RightValueString;

        public ImageSource LeftImage => GetImage(Side.Left);

        public ImageSource RightImage => GetImage(Side.Right);

        /// <summary>
        /// The icon of the side's AUTOSAR type; rows that are no AUTOSAR object have none.
        /// </summary>
        internal ImageSource GetImage(Side side)
        {
            // Only AUTOSAR object comparisons carry a type per side, and a side without a value
            // has no icon. If the image lookup finds nothing, the row also has no icon.
            if (Comparison is not IAutosarObjectComparison objectComparison || !HasValue(side))
                return null;

            var type = side == Side.Left ? objectComparison.LeftType : objectComparison.RightType;
            return Resources.ARImages.ARImages.GetImage(type)?.Source;
        }

        /// <summary>
        /// A side has a value unless the result says only the other side exists. A Different row
        /// has both sides, while an OnlyLeft row has only the left side.
        /// </summary>
        private bool HasValue(Side side) => side == Side.Left ? Comparison.Result != ComparisonResult.OnlyRight : Comparison.Result != ComparisonResult.OnlyLeft;

        #endregion

        #region difference state

        public bool IsLeftOrphan => Comparison.Result == ComparisonResult.OnlyLeft;

        public bool IsRightOrphan => Comparison.Result == ComparisonResult.OnlyRight;

        public bool IsMinorDiff => Comparison.IsMinorDifference;

        /// <summary>
        /// The row itself differs on the side: its own values differ, or it exists only there.
        /// Ignored comparisons count as equal.
        /// </summary>
        public bool IsLeftDiff => !Comparison.Ignore && (Comparison.Result == ComparisonResult.Different || IsLeftOrphan);

        public bool IsRightDiff => !Comparison.Ignore && (Comparison.Result == ComparisonResult.Different || IsRightOrphan);

        /// <summary>
        /// A difference lies somewhere below the row.
        /// </summary>
        private bool IsIndirectDiff => !Comparison.Ignore && (Comparison.Result == ComparisonResult.ChildrenDifferent ||
                                                               (Comparison.Result != ComparisonResult.Equal && Comparison.Children != null &&
                                                                Comparison.Children.Any(child => child.Result != ComparisonResult.Equal)));

        /// <summary>
        /// IsIndirectDiff is true for ChildrenDifferent, and also for any non-equal row that has a
        /// non-equal child, such as a Different row whose children changed. The marker appears only
        /// on a side where the row exists, so a left-only row is marked on the left alone.
        /// </summary>
        public bool IsLeftIndirectDiff => IsIndirectDiff && !IsRightOrphan;

        public bool IsRightIndirectDiff => IsIndirectDiff && !IsLeftOrphan;

        /// <summary>
        /// The side shows a shadow of an element that is aligned from another place of the other
        /// side (the source of the shadow alignment lies on the other side).
        /// </summary>
        public bool IsLeftShadowAligned => IsShadowOn(Side.Left);

        public bool IsRightShadowAligned => IsShadowOn(Side.Right);

        private bool IsShadowOn(Side side)
        {
            // Returns false when the row is in no shadow alignment or is itself the source. For a
            // target row, the shadow appears on the side opposite the source. For example, a
            // source found on the right makes IsLeftShadowAligned true and IsRightShadowAligned
            // false.
            if (!Comparison.IsInShadowAlignment(out var shadowAlignment) || shadowAlignment == null || Comparison.IsShadowAlignmentSource)
                return false;

            var source = shadowAlignment.FindSource(Comparison);
            return source != null && shadowAlignment.SideOf(source) != side;
        }

        /// <summary>
        /// Asks the comparator each time the value is read. The blanket change notification makes
        /// bindings read it again.
        /// </summary>
        public bool CanTransfer => Comparison.CanTransfer();

        #endregion

        #region view state

        /// <summary>
        /// Both trees show the same rows, so the two expansion states are one.
        /// </summary>
        public bool IsLeftExpanded
        {
            get => isExpanded;
            set => SetExpanded(value);
        }

        public bool IsRightExpanded
        {
            get => isExpanded;
            set => SetExpanded(value);
        }

        private void SetExpanded(bool value)
        {
            // A write with the same value raises nothing. Otherwise both property names are
            // raised, so the left and right trees expand or collapse the row together.
            if (isExpanded == value)
                return;
            isExpanded = value;
            OnPropertyChanged(nameof(IsLeftExpanded));
            OnPropertyChanged(nameof(IsRightExpanded));
        }

        public bool IsContextMenuOpened
        {
            get => isContextMenuOpened;
            set
            {
                // Every write raises PropertyChanged, even when the value stays the same. All
                // commands of the row hand CachedDelegateCommand a function that reads this flag.
                isContextMenuOpened = value;
                OnPropertyChanged(nameof(IsContextMenuOpened));
            }
        }

        public bool IsInMergeToRightFocus
        {
            get => isInMergeToRightFocus;
            set
            {
                isInMergeToRightFocus = value;
                OnPropertyChanged(nameof(IsInMergeToRightFocus));
            }
        }

        public bool IsInMergeToLeftFocus
        {
            get => isInMergeToLeftFocus;
            set
            {
                isInMergeToLeftFocus = value;
                OnPropertyChanged(nameof(IsInMergeToLeftFocus));
            }
        }

        /// <summary>
        /// Expands every ancestor, so the row can be seen.
        /// </summary>
        internal void ExpandParentBranch()
        {
            // Walks upward through Parent only, and the row itself keeps its own state. Setting
            // IsLeftExpanded expands each ancestor in both trees.
            for (var parent = Parent; parent != null; parent = parent.Parent)
                parent.IsLeftExpanded = true;
        }

        /// <summary>
        /// Expands the row and, below it, every row that has differences below it.
        /// </summary>
        internal void ExpandAllDiffs()
        {
            // Stops at rows with no difference below them, so equal branches stay collapsed.
            // Children is read only for rows that pass this test, so child rows are built only
            // along branches that differ.
            if (!IsLeftIndirectDiff && !IsRightIndirectDiff)
                return;

            IsLeftExpanded = true;
            foreach (var child in Children)
                child.ExpandAllDiffs();
        }

        private void ExpandAll()
        {
            // Expands the whole subtree, building every descendant row on the way.
            foreach (var item in DescendantsAndSelf)
                item.IsLeftExpanded = true;
        }

        #endregion

        #region commands

        /// <summary>
        /// While a source-to-target action waits for the user's pick, every command that checks
        /// this is disabled. Without an owner, no action counts as running.
        /// </summary>
        private bool IsNoActionRunning => OwnerViewModel?.CurrentSourceToTargetAction == null;

        /// <summary>
        /// The target is the side opposite the source. Without an owner, every side counts as
        /// writable.
        /// </summary>
        private bool IsTargetWritable(Side source) => OwnerViewModel == null || !OwnerViewModel.IsReadOnlySide(source.Invert());

        /// <summary>
        /// Copies the row from the parameter's side to the other side.
        /// </summary>
        public ICommand CopyToCommand => copyToCommand ??= new CachedDelegateCommand<Side>(
            source => CopyTo(source, null),
            source => IsNoActionRunning && IsTargetWritable(source) && Comparison.CanTransferFrom(source),
            () => IsContextMenuOpened);

        /// <summary>
        /// Works like CopyToCommand, but its parameter also carries the transfer depth, the
        /// transfer type and a name for the undo step. A null parameter disables the command.
        /// </summary>
        internal ICommand AdvancedCopyToCommand => advancedCopyToCommand ??= new CachedDelegateCommand<CopyToCommandParameter>(
            parameter => CopyTo(parameter.SourceSide, parameter),
            parameter => parameter != null && IsNoActionRunning && IsTargetWritable(parameter.SourceSide) && Comparison.CanTransferFrom(parameter.SourceSide),
            () => IsContextMenuOpened);

        /// <summary>
        /// Separates the parameter's side of the row from its partner, so both become orphans.
        /// </summary>
        public ICommand IsolateCommand => isolateCommand ??= new CachedDelegateCommand<Side?>(
            side => RunUndoable(Properties.Resources.IsolateUndoStepName, Properties.Resources.IsolateProgressDescription, () => Comparison.AlignWith(side!.Value, null)),
            side => side.HasValue && IsNoActionRunning && Comparison.CanAlignWith(side.Value, null, out _),
            () => IsContextMenuOpened);

        /// <summary>
        /// Starts an action that matches the row of the parameter's side with the row the user
        /// clicks on the other tree.
        /// </summary>
        public ICommand MatchToCommand => matchToCommand ??= new CachedDelegateCommand<Side?>(
            side => BeginAction(Properties.Resources.MatchToSourceToTargetActionHeader, side!.Value,
                action => RunUndoable(Properties.Resources.MatchToUndoStepName, Properties.Resources.MatchProgressDescription,
                    () => Comparison.AlignWith(action.SourceSide, action.TargetItem.Comparison)),
                action =>
                {
                    // Runs each time the user points at a target row. The comparator's reason is
                    // passed to the action so the user sees why a match is not possible.
                    var can = Comparison.CanAlignWith(action.SourceSide, action.TargetItem.Comparison, out var reason);
                    action.SetCanExecuteResultString(reason);
                    return can;
                }),
            side => side.HasValue && IsNoActionRunning && Comparison.MayAlign(side.Value, out _),
            () => IsContextMenuOpened);

        /// <summary>
        /// Starts an action that aligns the element with an element at another place of the other
        /// side (a shadow alignment).
        /// </summary>
        public ICommand AlignWithCommand => alignWithCommand ??= new CachedDelegateCommand<Side?>(
            side => BeginAction(Properties.Resources.AlignWithSourceToTargetActionHeader, side!.Value,
                action => RunUndoable(Properties.Resources.AlignWithUndoStepName, Properties.Resources.AlignProgressDescription,
                    () => ((IAutosarObjectComparison)Comparison).ShadowAlignWith((IAutosarObjectComparison)action.TargetItem.Comparison)),
                action =>
                {
                    // A target that is not an AUTOSAR object comparison is refused here, before
                    // the casts in the execute part are reached.
                    if (action.TargetItem.Comparison is not IAutosarObjectComparison other)
                    {
                        action.SetCanExecuteResultString(Properties.Resources.TargetIsNotArObjectErrorText);
                        return false;
                    }

                    var can = ((IAutosarObjectComparison)Comparison).CanShadowAlignWith(other, out var reason);
                    action.SetCanExecuteResultString(reason);
                    return can;
                }),
            side => side.HasValue && IsNoActionRunning && Comparison is IAutosarObjectComparison objectComparison &&
                    objectComparison.MayShadowAlign(out _),
            () => IsContextMenuOpened);

        /// <summary>
        /// Starts an action that opens a partial comparison of the element with the element the
        /// user clicks on the other tree.
        /// </summary>
        public ICommand CompareToCommand => compareToCommand ??= new CachedDelegateCommand<Side?>(
            side => BeginAction(Properties.Resources.CompareToSourceToTargetActionHeader, side!.Value,
                action =>
                {
                    // Builds the partial comparison without an undo step or data update. It is
                    // opened as a new session only when the owner is an
                    // AutosarRootComparisonViewModel, which the can-execute check requires.
                    using (ProgressReporter.Indeterminate(Properties.Resources.LoadPartialComparisonProgressDescription))
                    {
                        var partial = ((IAutosarObjectComparison)Comparison).CompareTo(action.SourceSide, (IAutosarObjectComparison)action.TargetItem.Comparison);
                        (OwnerViewModel as AutosarRootComparisonViewModel)?.CreateNewPartialSession(partial);
                    }
                },
                action =>
                {
                    // The same type check as for alignment protects the casts used in CompareTo.
                    if (action.TargetItem.Comparison is not IAutosarObjectComparison other)
                    {
                        action.SetCanExecuteResultString(Properties.Resources.TargetIsNotArObjectErrorText);
                        return false;
                    }

                    var can = ((IAutosarObjectComparison)Comparison).CanCompareTo(action.SourceSide, other, out var reason);
                    action.SetCanExecuteResultString(reason);
                    return can;
                }),
            side => side.HasValue && IsNoActionRunning && OwnerViewModel is AutosarRootComparisonViewModel { HasPartialComparison: false } &&
                    Comparison is IAutosarObjectComparison objectComparison && objectComparison.MayCompare(side.Value, out _),
            () => IsContextMenuOpened);

        /// <summary>
        /// Removes a match the user made.
        /// </summary>
        public ICommand UnmatchCommand => unmatchCommand ??= new CachedDelegateCommand<object>(
            _ => RunUndoable(Properties.Resources.UnmatchUndoStepName, Properties.Resources.MatchProgressDescription, Comparison.ClearAlignment),
            _ => IsNoActionRunning && Comparison.IsAlignedFrom != null,
            () => IsContextMenuOpened);

        /// <summary>
        /// Reads the row and its descendants again from the AUTOSAR models, so references follow
        /// changed targets.
        /// </summary>
        public ICommand RefreshReferencesCommand => refreshReferencesCommand ??= new CachedDelegateCommand<object>(
            _ =>
            {
                // BeginDataUpdate and EndDataUpdate are paired through finally, so the update is
                // ended even when rereading the models throws.
                using (ProgressReporter.Indeterminate(Properties.Resources.RefreshingReferencesProgressDescription))
                {
                    OwnerViewModel?.BeginDataUpdate();
                    try
                    {
                        Comparison.RefreshFromAutosarModel();
                    }
                    finally
                    {
                        OwnerViewModel?.EndDataUpdate();
                    }
                }
            },
            _ => Comparison.IsAlive,
            () => IsContextMenuOpened);

        private void BeginAction(string displayName, Side sourceSide, Action<SourceToTargetAction> action, Func<SourceToTargetAction, bool> canExecute)
        {
            // The row must have an owner here. The action remembers this row and the source side,
            // then calls the given functions with the row the user picks in the other tree.
            OwnerViewModel.BeginSourceToTargetAction(new SourceToTargetAction(displayName, this, sourceSide, action, canExecute));
        }

        /// <summary>
        /// Runs a change of the comparison as one undo step of the document, inside a data update
        /// of the trees; a failure of the comparator is shown to the user.
        /// </summary>
        private void RunUndoable(string undoStepName, string progressDescription, Action change)
        {
            // The data update opens first and closes last. The undo monitor and the progress
            // report are disposed before EndDataUpdate runs, and this happens on failure as well.
            OwnerViewModel.BeginDataUpdate();
            try
            {
                using (new UndoRedoMonitor(OwnerViewModel, undoStepName))
                using (ProgressReporter.Indeterminate(progressDescription))
                {
                    change();
                }
            }
            catch (AlignWithFailedException e)
            {
                // Only the comparator's align, shadow-align and compare failures are shown as
                // messages. Any other exception propagates after EndDataUpdate has run.
                e.AppMessage.Submit().Display();
            }
            catch (ShadowAlignWithFailedException e)
            {
                e.AppMessage.Submit().Display();
            }
            catch (CompareToFailedException e)
            {
                e.AppMessage.Submit().Display();
            }
            finally
            {
                OwnerViewModel.EndDataUpdate();
            }
        }

        /// <summary>
        /// Transfers the row from the source side; the transfers the comparator proposes as well
        /// (e.g. referenced elements) are offered in the continuation dialog unless the user chose
        /// to skip it always.
        /// </summary>
        private void CopyTo(Side source, CopyToCommandParameter parameter)
        {
            // The undo step is named after the target side. For example, an advanced copy from
            // Left whose action name is H formats H and Right into AdvancedCopyToUndoStepName,
            // while a plain copy formats only Right into CopyToUndoStepName.
            var undoStepName = parameter?.AdvancedCopyActionName is { } actionName
                ? string.Format(Properties.Resources.AdvancedCopyToUndoStepName, actionName, source.Invert())
                : string.Format(Properties.Resources.CopyToUndoStepName, source.Invert());

            ITransferContinuation continuation = null;
            OwnerViewModel.BeginDataUpdate();
            try
            {
                using (new UndoRedoMonitor(OwnerViewModel, undoStepName))
                using (ProgressReporter.Indeterminate(Properties.Resources.CopyProgressDescription))
                {
                    // Without a parameter, the comparator's default transfer is used. Otherwise,
                    // depth and type come from the chosen menu entry.
                    continuation = parameter == null
                        ? Comparison.Transfer(source)
                        : Comparison.Transfer(source, parameter.TransferDepth, parameter.TransferType);
                }
            }
            catch (TransferFailedException e)
            {
                e.AppMessage.Submit().Display();
            }
            finally
            {
                OwnerViewModel.EndDataUpdate();
            }

            // A failed transfer leaves continuation null, so nothing further is offered. The
            // dialog opens only after the data update and the undo step have ended, so its own
            // transfers are not part of this copy's undo step.
            if (continuation != null && continuation.Count > 0)
                OfferContinuation(continuation, source);
        }

        /// <summary>
        /// Shows the proposed further transfers unless the user chose to skip them always.
        /// </summary>
        private void OfferContinuation(ITransferContinuation continuation, Side source)
        {
            // The skip-always option is read on every copy, so changing it takes effect on the
            // next copy.
            if (ComparisonViewerOptions.TransferContinuationSkipAlways.Value)
                return;

            var viewModel = new TransferContinuationViewModel(continuation, source, OwnerViewModel);
            var view = new TransferContinuationView { DataContext = viewModel };
            // The view model receives its view after the DataContext is set. ShowDialog blocks
            // until the dialog is closed.
            viewModel.View = view;
            view.ShowDialog();
        }

        #endregion

        #region context menu

        /// <summary>
        /// Adds the entries for the row as seen from the tree of the given side (the source side of
        /// copies and actions).
        /// </summary>
        internal void ModifyContextMenu(ItemCollection items, Side? side)
        {
            // Without a side there is no source to copy from, so no entries are added.
            if (side is not { } source)
                return;

            // From the left tree the copy goes to the right, and from the right tree it goes to
            // the left.
            var copyHeader = source == Side.Left ? Properties.Resources.CopyToRightButtonCaption : Properties.Resources.CopyToLeftButtonCaption;
            ContextMenuHelper.AddMenuItem(items, copyHeader, CopyToCommand, source);

            var advanced = ContextMenuHelper.AddMenuItem(items, Properties.Resources.AdvancedCopySubContextMenuHeader);
            // Each advanced entry pairs a depth with a transfer type. Its header is passed into
            // the command parameter together with the source side.
            foreach (var (header, depth, type) in new[]
                     {
                         (Properties.Resources.MinimalCopyToContextMenuHeader, TransferDepth.Minimal, TransferType.Merge),
                         (Properties.Resources.SingleObjectCopyToContextMenuHeader, TransferDepth.WithNonReferrableDescendants, TransferType.MergeAndOverwrite),
                         (Properties.Resources.SingleObjectOverwriteCopyToContextMenuHeader, TransferDepth.WithNonReferrableDescendants, TransferType.Overwrite),
                         (Properties.Resources.SingleObjectOnlyOrphansCopyToContextMenuHeader, TransferDepth.WithNonReferrableDescendants, TransferType.Merge),
                         (Properties.Resources.DeepCopyToContextMenuHeader, TransferDepth.Deep, TransferType.MergeAndOverwrite),
                         (Properties.Resources.DeepOverwriteCopyToContextMenuHeader, TransferDepth.Deep, TransferType.Overwrite),
                         (Properties.Resources.DeepOnlyOrphansCopyToContextMenuHeader, TransferDepth.Deep, TransferType.Merge),
                     })
            {
                ContextMenuHelper.AddMenuItem(advanced.Items, header, AdvancedCopyToCommand, new CopyToCommandParameter(source, depth, type, header));
            }

            ContextMenuHelper.AddSeparator(items);
            ContextMenuHelper.AddMenuItem(items, Properties.Resources.MatchToContextMenuHeader, MatchToCommand, (Side?)source);
            ContextMenuHelper.AddMenuItem(items, Properties.Resources.UnmatchContextMenuHeader, UnmatchCommand);
            ContextMenuHelper.AddMenuItem(items, Properties.Resources.IsolateContextMenuHeader, IsolateCommand, (Side?)source);
            ContextMenuHelper.AddMenuItem(items, Properties.Resources.AlignWithContextMenuHeader, AlignWithCommand, (Side?)source);
            ContextMenuHelper.AddMenuItem(items, Properties.Resources.CompareToContextMenuHeader, CompareToCommand, (Side?)source);

            ContextMenuHelper.AddSeparator(items);
            ContextMenuHelper.AddMenuItem(items, Properties.Resources.ExpandAllContextMenuHeader, (_, _) => ExpandAll());
            ContextMenuHelper.AddMenuItem(items, Properties.Resources.ExpandDifferencesContextMenuHeader, (_, _) => ExpandAllDiffs());

            // Locate target is offered only when the reference's target comparison can be found on
            // this side. The lookup itself runs when the entry is clicked.
            if (Comparison is IAutosarReferenceComparison reference && reference.CanGetReferenceTargetComparison(source))
            {
                ContextMenuHelper.AddMenuItem(items, Properties.Resources.LocateTargetContextMenuHeader,
                    (_, _) => ComparisonViewer.Locate(reference.GetReferenceTargetComparison(source)));
            }

            // Locate match appears only for a row in a shadow alignment that has a partner for it.
            if (Comparison.IsInShadowAlignment(out var shadowAlignment) && shadowAlignment?.FindPartner(Comparison) is { } partner)
            {
                ContextMenuHelper.AddMenuItem(items, Properties.Resources.LocateMatchContextMenuHeader, (_, _) => ComparisonViewer.Locate(partner));
            }

            ContextMenuHelper.AddMenuItem(items, Properties.Resources.RefreshReferencesContextMenuHeader, RefreshReferencesCommand);

            ContextMenuHelper.AddSeparator(items);
            // Name, value and AUTOSAR path are taken from the side of the tree the menu was opened
            // in.
            AddCopyTextItem(items, Properties.Resources.CopyNameContextMenuHeader, source == Side.Left ? Comparison.LeftName : Comparison.RightName);
            AddCopyTextItem(items, Properties.Resources.CopyValueContextMenuHeader, source == Side.Left ? Comparison.LeftValueString : Comparison.RightValueString);
            if (Comparison is IAutosarObjectComparison objectComparison)
            {
                AddCopyTextItem(items, Properties.Resources.CopyAutosarPathContextMenuHeader,
                    source == Side.Left ? objectComparison.LeftAutosarPath : objectComparison.RightAutosarPath);
            }
        }

        private static void AddCopyTextItem(ItemCollection items, string header, string text)
        {
            // The text is captured when the menu is built, not when the entry is clicked. An empty
            // or null text leaves the entry visible but disabled.
            var menuItem = ContextMenuHelper.AddMenuItem(items, header, (_, _) => Clipboard.SetText(text));
            menuItem.IsEnabled = !string.IsNullOrEmpty(text);
        }

        #endregion
    }
}
