/*
 * Code-behind that keeps two side-by-side diff-merge trees in step and routes keyboard, mouse and
 * focus input to the view model. The view model arrives through the ViewModel dependency property,
 * whose change callback sets DataContext and hooks the filtering and source-to-target events;
 * those handlers save focus state when an operation begins and restore it when it ends. Each
 * tree's annotation changes are throttled and marshalled to the dispatcher to refresh the other
 * tree's scrollbar annotations, skipped while a BeginEndDataUpdateMonitor is active. Search and
 * go-to-element handlers turn keys into commands and list selection.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Mvvm;
using DevExpress.Xpf.Editors;
using torneTec.AutosarCompare.Components.ComparisonViewer.Controls;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.Components.Comparator;
using DevExpress.Xpf.Grid;
using torneTec.AutosarCompare.Core.Collections;
using System.Reactive.Disposables;
using System.Reactive;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.View
{
    /// <summary>
    /// Interaction logic for ComparisonView.xaml
    /// </summary>
    public partial class ComparisonView
    {
        /// <summary>
        /// Registered as attached but read and written through the ViewModel wrapper below; every
        /// change runs ViewModelChanged, which also makes the value the DataContext.
        /// </summary>
        public static readonly DependencyProperty ViewModelProperty =
#pragma warning disable CA2211 // Non-constant fields should not be visible
        DependencyProperty.RegisterAttached("ViewModel", typeof(ComparisonViewModel), typeof(ComparisonView),
                                            new PropertyMetadata(null, ViewModelChanged));

        /// <summary>
        /// The CurrentItem binding taken off the source tree while a source-to-target action runs,
        /// put back when it ends; null between actions.
        /// </summary>
        private Binding sourceFocusBinding;

        /// <summary>
        /// InitializeComponent must run first because the Rx observers attach to events of the two
        /// tree controls it creates; the trees are then linked to each other as neighbors.
        /// </summary>
        public ComparisonView()
        {
            InitializeComponent();
            RegisterRxAnnotationObserver();

            LeftDiffMergeTree.Neighbor = RightDiffMergeTree;
            RightDiffMergeTree.Neighbor = LeftDiffMergeTree;
        }

        /// <summary>
        /// Throttle waits for 100 ms without a new change and then passes on only the last event,
        /// so a burst of annotation changes in one tree causes a single refresh of the other. The
        /// remove handlers skip detaching when the tree reference is null.
        /// </summary>
        private void RegisterRxAnnotationObserver()
        {
            Observable
                .FromEventPattern<EventHandler, EventArgs>(
                    handler => LeftDiffMergeTree.OnAnnotationChanged += handler,
                    handler =>
                    {
                        if (LeftDiffMergeTree is not null)
                        {
                            LeftDiffMergeTree.OnAnnotationChanged -= handler;
                        }
                    })
                .Throttle(TimeSpan.FromMilliseconds(100))
                .Subscribe(UpdateNeighborScrollBarAnnotation);

            Observable
                .FromEventPattern<EventHandler, EventArgs>(
                    handler => RightDiffMergeTree.OnAnnotationChanged += handler,
                    handler =>
                    {
                        if (RightDiffMergeTree is not null)
                        {
                            RightDiffMergeTree.OnAnnotationChanged -= handler;
                        }
                    })
                .Throttle(TimeSpan.FromMilliseconds(100))
                .Subscribe(UpdateNeighborScrollBarAnnotation);
        }

        /// <summary>
        /// Throttle delivers on a timer thread, so the refresh is posted to the UI dispatcher; a
        /// sender that is not a DiffMergeTreeControl becomes null and is ignored by the overload.
        /// </summary>
        private void UpdateNeighborScrollBarAnnotation(EventPattern<EventArgs> obj)
        {
            Dispatcher?.InvokeAsync(() =>
                                        UpdateNeighborScrollBarAnnotation(obj.Sender as DiffMergeTreeControl));
        }

        public ComparisonViewModel ViewModel
        {
            get => (ComparisonViewModel)GetValue(ViewModelProperty);
            set => SetValue(ViewModelProperty, value);
        }

        /// <summary>
        /// When the property is cleared, the four handlers are removed from the previous view
        /// model; then DataContext takes the new value and, if it is non-null, the same four
        /// handlers are attached to it.
        /// </summary>
        private static void ViewModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is ComparisonView view)
            {
                if (view.ViewModel == null)
                {
                    if (e.OldValue is ComparisonViewModel oldViewModel)
                    {
                        oldViewModel.BeginSourceToTargetActionRequested -= view.ViewModel_BeginSourceToTargetAction;
                        oldViewModel.EndSourceToTargetActionRequested -= view.ViewModel_EndSourceToTargetAction;
                        oldViewModel.BeginFiltering -= view.ViewModel_OnBeginFiltering;
                        oldViewModel.EndFiltering -= view.ViewModel_OnEndFiltering;

                    }
                }

                view.DataContext = e.NewValue;
                if (view.ViewModel != null)
                {
                    view.ViewModel.BeginSourceToTargetActionRequested += view.ViewModel_BeginSourceToTargetAction;
                    view.ViewModel.EndSourceToTargetActionRequested += view.ViewModel_EndSourceToTargetAction;
                    view.ViewModel.BeginFiltering += view.ViewModel_OnBeginFiltering;
                    view.ViewModel.EndFiltering += view.ViewModel_OnEndFiltering;
                }

            }
        }

        /// <summary>
        /// Focused item saved when filtering begins, consumed and cleared when filtering ends.
        /// </summary>
        private DiffMergeItem focusedNodeBeforeFiltering;
        private void ViewModel_OnBeginFiltering(object sender, EventArgs e)
        {
            focusedNodeBeforeFiltering = ViewModel.FocusedItem;
        }

        /// <summary>
        /// If the saved item still passes the filter, the left tree scrolls to its focused row;
        /// otherwise focus moves to the nearest ancestor that passes and the left tree scrolls
        /// there. If no ancestor passes, focus stays where the filter left it.
        /// </summary>
        private void ViewModel_OnEndFiltering(object sender, EventArgs e)
        {
            if (focusedNodeBeforeFiltering is not null)
            {
                if (ViewModel.CheckIsVisibleForCurrentFilter(focusedNodeBeforeFiltering))
                {
                    LeftDiffMergeTree.TreeListView.ScrollIntoView(
                        LeftDiffMergeTree.TreeListView.FocusedRowHandle);
                }
                else
                {
                    var parent = GetFirstFilterVisibleParent(focusedNodeBeforeFiltering);
                    if (parent is not null)
                    {
                        ViewModel.FocusedItem = parent;
                        LeftDiffMergeTree.TreeListView.ScrollIntoView(
                            LeftDiffMergeTree.TreeListView.FocusedRowHandle);
                    }
                }
            }
            
            // Cleared so an EndFiltering without a matching BeginFiltering does nothing.
            focusedNodeBeforeFiltering = null;
        }

        /// <summary>
        /// Walks up the Parent chain and returns the first ancestor that passes the current filter,
        /// not checking the item itself. Example: item C under hidden B under visible A returns A;
        /// reaching a node without a parent returns null.
        /// </summary>
        private DiffMergeItem GetFirstFilterVisibleParent(DiffMergeItem diffMergeItem)
        {
            if (diffMergeItem?.Parent is null)
            {
                return null;
            }

            if (ViewModel.CheckIsVisibleForCurrentFilter(diffMergeItem.Parent))
            {
                return diffMergeItem.Parent;
            }

            return GetFirstFilterVisibleParent(diffMergeItem.Parent);
        }

        /// <summary>
        /// Copies this tree's vertical offset to the other tree so both stay aligned row for row.
        /// </summary>
        private void LeftTree_OnScrollChangedEvent(object sender, ScrollChangedEventArgs e)
        {
            RightDiffMergeTree.ScrollToVerticalOffset(e.VerticalOffset);
        }

        private void RightTree_OnScrollChangedEvent(object sender, ScrollChangedEventArgs e)
        {
            LeftDiffMergeTree.ScrollToVerticalOffset(e.VerticalOffset);
        }

        /// <summary>
        /// Numpad multiply with no modifier expands the differing descendants of the focused item;
        /// with Shift it expands every descendant of the focused node in both trees. Other modifier
        /// combinations are left unhandled.
        /// </summary>
        private void LeftDiffMergeTree_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Multiply)
            {
                if (Keyboard.Modifiers == ModifierKeys.None)
                {
                    ExpandAllDiffsFocusedNode();
                    e.Handled = true;
                }

                if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    ExpandAllFocusedNode();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same key handling as the left tree, so the shortcuts act identically whichever tree has
        /// focus.
        /// </summary>
        private void RightDiffMergeTree_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Multiply)
            {
                if (Keyboard.Modifiers == ModifierKeys.None)
                {
                    ExpandAllDiffsFocusedNode();
                    e.Handled = true;
                }

                if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    ExpandAllFocusedNode();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The monitor marks a data update for its lifetime, so UpdateNeighborScrollBarAnnotation
        /// returns early while the expansion runs. Each tree's focused node is expanded separately,
        /// and a tree with no focused node is skipped.
        /// </summary>
        private void ExpandAllFocusedNode()
        {
            using var locker = new BeginEndDataUpdateMonitor(LeftDiffMergeTree);

            var leftNode = LeftDiffMergeTree.TreeListView.FocusedNode;
            var rightNode = RightDiffMergeTree.TreeListView.FocusedNode;
            leftNode?.ExpandAll();
            rightNode?.ExpandAll();
        }

        /// <summary>
        /// Only the left tree's focused node is read; nothing happens if its content is not a
        /// DiffMergeItem.
        /// </summary>
        private void ExpandAllDiffsFocusedNode()
        {
            using var locker = new BeginEndDataUpdateMonitor(LeftDiffMergeTree);

            if (LeftDiffMergeTree.TreeListView.FocusedNode?.Content is DiffMergeItem node)
            {
                node.ExpandAllDiffs();
            }
        }

        /// <summary>
        /// A change reported by the left tree refreshes the right tree's scrollbar annotation and
        /// the reverse. Nothing is done for a null control or while IsInDataUpdate is set, and any
        /// other Side value throws.
        /// </summary>
        internal void UpdateNeighborScrollBarAnnotation(DiffMergeTreeControl diffMergeTreeControl)
        {
            if (diffMergeTreeControl is null)
            {
                return;
            }
            if (BeginEndDataUpdateMonitor.IsInDataUpdate)
            {
                return;
            }

            switch (diffMergeTreeControl.Side)
            {
                case Side.Left:
                    RightDiffMergeTree.UpdateScrollbarAnnotationSilent();
                    break;
                case Side.Right:
                    LeftDiffMergeTree.UpdateScrollbarAnnotationSilent();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(diffMergeTreeControl.Side),
                                                          diffMergeTreeControl.Side, null);
            }
        }

        /// <summary>
        /// Escape cancels the running source-to-target action if one exists; the key is not marked
        /// handled, so it still reaches other handlers.
        /// </summary>
        private void ComparisonView_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                ViewModel?.CurrentSourceToTargetAction?.Cancel();
            }
        }

        /// <summary>
        /// Shift+Enter runs SearchPreviousCommand; any other Enter, Ctrl+Enter included, runs
        /// SearchNextCommand. The key is marked handled only when the chosen command can execute.
        /// </summary>
        private void SearchComboBoxEdit_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Enter && Keyboard.Modifiers == ModifierKeys.Shift
                && ViewModel is not null && ViewModel.SearchPreviousCommand.CanExecute(null))
            {
                ViewModel?.SearchPreviousCommand.Execute(null);
                e.Handled = true;
            }
            else if (e.Key is Key.Enter && ViewModel is not null && ViewModel.SearchNextCommand.CanExecute(null))
            {
                ViewModel?.SearchNextCommand.Execute(null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Focus is posted at ApplicationIdle so it runs after pending layout and render work for
        /// the newly shown bar.
        /// </summary>
        private void SearchBar_OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is true)
            {
                Action action = () =>
                {
                    SearchComboBox.Focus();
                };

                Dispatcher?.BeginInvoke(action, DispatcherPriority.ApplicationIdle);
            }
        }

        /// <summary>
        /// When the view model reports that the suggestions were updated and the list is not empty,
        /// the list scrolls back to its first entry.
        /// </summary>
        private void GoToElementTextBox_OnEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (ViewModel.UpdateGoToElementSuggestions())
            {
                if (GoToSuggestionsListBox.Items.Any())
                {
                    GoToSuggestionsListBox.ScrollIntoView(GoToSuggestionsListBox.Items[0]);
                }
            }
        }

        /// <summary>
        /// Up and Down move the list selection and copy the selected text into GoToElementPath; Up
        /// stops at index 0. With nothing selected (index -1), Down selects index 0. Paging keys
        /// are passed to the list, and Enter runs the go-to command.
        /// </summary>
        private void GoToElementTextBox_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Down)
            {
                if (GoToSuggestionsListBox.SelectedIndex < GoToSuggestionsListBox.Items.Count)
                {
                    GoToSuggestionsListBox.SelectedIndex++;
                    if (GoToSuggestionsListBox.SelectedItem is not null)
                    {
                        ViewModel.GoToElementPath = GoToSuggestionsListBox.SelectedItem.ToString();
                    }
                }
            }

            if (e.Key == Key.Up)
            {
                if (GoToSuggestionsListBox.SelectedIndex > 0)
                {
                    GoToSuggestionsListBox.SelectedIndex--;
                    if (GoToSuggestionsListBox.SelectedItem is not null)
                    {
                        ViewModel.GoToElementPath = GoToSuggestionsListBox.SelectedItem.ToString();
                    }
                }
            }

            if (e.Key is Key.PageDown or Key.PageUp or Key.Home or Key.End)
            {
                if (Keyboard.Modifiers == ModifierKeys.None)
                {
                    // The key is re-raised as a new KeyDown on the list box so the list pages or
                    // jumps its own selection, while focus returns to the text box with the caret
                    // at the end.
                    var newKeyDownEvent = new KeyEventArgs(
                        e.KeyboardDevice, e.InputSource, e.Timestamp, e.Key) { RoutedEvent = Keyboard.KeyDownEvent };
                    GoToSuggestionsListBox.RaiseEvent(newKeyDownEvent);
                    FocusGoToElementTextBoxAndSetCursorToEnd();

                    e.Handled = true;
                }
            }

            if (e.Key is Key.Enter)
            {
                ViewModel.GoToElementCommand.Execute(null);
            }
        }

        /// <summary>
        /// The suspend flag is set only while the path is assigned, so the view model sees the flag
        /// raised for this change, which comes from the list rather than from typing.
        /// </summary>
        private void GoToSuggestionsListBox_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Any())
            {
                var item = e.AddedItems[0];
                ViewModel.SuspendUpdateGoToElementSuggestions = true;
                ViewModel.GoToElementPath = item.ToString();
                ViewModel.SuspendUpdateGoToElementSuggestions = false;

                GoToSuggestionsListBox.ScrollIntoView(item);
            }
        }

        /// <summary>
        /// Double-clicking the suggestion that is already selected appends a slash to descend a
        /// level, for example "A/B" becomes "A/B/". A click on any other item is left unhandled, so
        /// the normal selection happens.
        /// </summary>
        private void GoToSuggestionsListBox_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var text = (e.OriginalSource as FrameworkElement)?.DataContext as string;
            var selectedText = GoToSuggestionsListBox.SelectedItem?.ToString();

            if (text is not null && text == selectedText)
            {
                e.Handled = true;

                ViewModel.GoToElementPath = text + "/";
                FocusGoToElementTextBoxAndSetCursorToEnd();
            }
        }

        /// <summary>
        /// Selecting zero characters at index Length places the caret after the last character of
        /// the path.
        /// </summary>
        private void FocusGoToElementTextBoxAndSetCursorToEnd()
        {
            Keyboard.Focus(GoToElementTextBox);
            GoToElementTextBox.Select(ViewModel.GoToElementPath.Length, 0);
        }

        /// <summary>
        /// Focus is posted at ApplicationIdle so it runs once the popup's contents are ready.
        /// </summary>
        private void GoToPopup_OnOpened(object sender, EventArgs e)
        {
            Action action = () =>
            {
                GoToElementTextBox.Focus();
            };

            Dispatcher?.BeginInvoke(action, DispatcherPriority.ApplicationIdle);
        }

        private void GoToPopup_OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Escape)
            {
                ViewModel.IsGoToElementPopupVisible = false;
            }
        }

        /// <summary>
        /// Mouse X1 steps back and X2 steps forward through the navigation commands, each run only
        /// when CanExecute allows it.
        /// </summary>
        private void ComparisonView_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.XButton1)
            {
                if (ComparisonViewer.NavigateBackCommand.CanExecute())
                {
                    ComparisonViewer.NavigateBackCommand.Execute();
                }
            }
            else if (e.ChangedButton == MouseButton.XButton2)
            {
                if (ComparisonViewer.NavigateForwardCommand.CanExecute())
                {
                    ComparisonViewer.NavigateForwardCommand.Execute();
                }
            }
        }

        /// <summary>
        /// Loaded fires on the UI thread, so CurrentDispatcher is this view's dispatcher; the left
        /// tree's file combo box gets focus once the application is idle.
        /// </summary>
        private void ComparisonView_OnLoaded(object sender, RoutedEventArgs e)
        {
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle,
                                                     new Action(() =>
                                                     {
                                                         Keyboard.Focus(LeftDiffMergeTree.FileComboBox);
                                                     }));
        }

        /// <summary>
        /// Opens the hint and removes the CurrentItem binding from the source side's data control,
        /// saving it for later. Until the action ends, row focus on that tree no longer updates the
        /// bound source. The saved binding is null if none was set, and an unknown side throws.
        /// </summary>
        private void ViewModel_BeginSourceToTargetAction(object sender, SourceToTargetActionEventArgs e)
        {
            SourceToTargetActionHint.IsOpen = true;

            switch (e.SourceToTargetAction.SourceSide)
            {
                case Side.Left:
                    sourceFocusBinding = LeftDiffMergeTree.TreeListView.DataControl.GetBindingExpression(DataControlBase.CurrentItemProperty)?.ParentBinding;
                    BindingOperations.ClearBinding(LeftDiffMergeTree.TreeListView.DataControl,
                                                   DataControlBase.CurrentItemProperty);
                    break;
                case Side.Right:
                    sourceFocusBinding = RightDiffMergeTree.TreeListView.DataControl.GetBindingExpression(DataControlBase.CurrentItemProperty)?.ParentBinding;
                    BindingOperations.ClearBinding(RightDiffMergeTree.TreeListView.DataControl,
                                                   DataControlBase.CurrentItemProperty);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Closes the hint and puts the saved binding back on the data control of the side named by
        /// the ending action, then clears the saved binding.
        /// </summary>
        private void ViewModel_EndSourceToTargetAction(object sender, SourceToTargetActionEventArgs e)
        {
            SourceToTargetActionHint.IsOpen = false;
            switch (e.SourceToTargetAction.SourceSide)
            {
                case Side.Left:
                    LeftDiffMergeTree.TreeListView.DataControl.SetBinding(
                        DataControlBase.CurrentItemProperty,
                        sourceFocusBinding);
                    break;
                case Side.Right:
                    RightDiffMergeTree.TreeListView.DataControl.SetBinding(
                        DataControlBase.CurrentItemProperty,
                        sourceFocusBinding);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            sourceFocusBinding = null;
        }

        /// <summary>
        /// If the hint is closed and an action is running, the hint reopens; with no action it
        /// stays closed. It follows the pointer 19 pixels right and below, relative to View: a
        /// pointer at (100, 40) places it at (119, 59).
        /// </summary>
        private void DiffMergeTreeControlParentGrid_OnMouseMove(object sender, MouseEventArgs e)
        {
            if (SourceToTargetActionHint.IsOpen is false)
            {
                if (ViewModel.CurrentSourceToTargetAction is null)
                {
                    return;
                }
                SourceToTargetActionHint.IsOpen = true;
            }

            var hintPoint = e.GetPosition(View);
            SourceToTargetActionHint.HorizontalOffset = hintPoint.X + 19;
            SourceToTargetActionHint.VerticalOffset = hintPoint.Y + 19;
        }

        /// <summary>
        /// Leaving closes the hint; the next mouse move reopens it if the action is still running.
        /// </summary>
        private void DiffMergeTreeControlParentGrid_OnMouseLeave(object sender, MouseEventArgs e)
        {
            SourceToTargetActionHint.IsOpen = false;
        }
    }
}
