/*
 * Backs one side of a tree-based comparison view built on a DevExpress tree list. When the
 * ViewModel property changes, it attaches to the ComparisonViewModel's begin, end and refresh
 * events, so bulk data changes run inside a BeginEndDataUpdateMonitor scope. Mouse handlers drive
 * the view model's pending source-to-target action: the source side is ignored, the other side
 * tracks the hovered row and executes on a left click, and a right click cancels. Scroll bar
 * annotations are coloured per row from its difference state and taken from a static cache of
 * frozen brushes. Dropping one .arxml or .xrs file sets this side's file name or merges, and the
 * file combo box commits typed or picked names.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.ComparisonViewer.Converter;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Collections;
using torneTec.AutosarCompare.UICore;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Controls
{
  /// <summary>
  /// Interaction logic for DiffMergeTreeControl.xaml
  /// </summary>
  public partial class DiffMergeTreeControl
  {
    /// <summary>
    /// Registered as attached but read through the ViewModel wrapper; its change callback rewires
    /// the view model's events and sets DataContext.
    /// </summary>
    public static readonly DependencyProperty ViewModelProperty = DependencyProperty.RegisterAttached(
      nameof(ViewModel), typeof(ComparisonViewModel), typeof(DiffMergeTreeControl),
      new PropertyMetadata(null, ViewModelChanged));
    /// <summary>
    /// A null Side means the control belongs to no side; handlers compare it with the pending
    /// action's SourceSide and pick left or right view-model calls from it.
    /// </summary>
    public static readonly DependencyProperty SideProperty = DependencyProperty.RegisterAttached(
      nameof(Side), typeof(Side?), typeof(DiffMergeTreeControl), new PropertyMetadata(default(Side?)));

    /// <summary>
    /// Static, so every instance shares one annotation info per (colour, alignment, width) key;
    /// CreateAnnotationInfo is passed as its factory.
    /// </summary>
    static readonly AutoDictionary<(Color, ScrollBarAnnotationAlignment, Double), ScrollBarAnnotationInfo> CachedAnnotationInfos =
      new (CreateAnnotationInfo);
    /// <summary>
    /// Shared by all instances; the Annotation role selects the colour variant used for scroll bar
    /// marks.
    /// </summary>
    static CompareColorBrushConverter compareColorBrushConverter = new ()
    {
      Role = CompareColorRoles.Annotation
    };

    /// <summary>
    /// True only while UpdateScrollbarAnnotationSilent regenerates annotations, so the per-row
    /// callback then skips raising OnAnnotationChanged.
    /// </summary>
    bool isAnnotationUpdateSilent;
    /// <summary>
    /// Non-null between a view-model begin request and the matching end request; it is created on
    /// begin and disposed on end.
    /// </summary>
    BeginEndDataUpdateMonitor beginEndDataUpdateMonitor;
    ScrollViewer scrollViewer;
    /// <summary>
    /// The row whose IsContextMenuOpened flag was set when the menu opened, kept so
    /// ResetContextMenu can clear the flag again.
    /// </summary>
    DiffMergeItem suspendedContextMenuDiffMergeItem;

    public DiffMergeTreeControl() => this.InitializeComponent();

    // dependency property declaration for comparisonViewModel
    public ComparisonViewModel ViewModel
    {
      get => (ComparisonViewModel)this.GetValue(ViewModelProperty);
      set => this.SetValue(ViewModelProperty, value);
    }

    // dependency property declaration for side
    public Side? Side
    {
      get => (Side?)this.GetValue(SideProperty);
      set => this.SetValue(SideProperty, value);
    }

    internal DiffMergeTreeControl Neighbor { get; set; }

    /// <summary>
    /// Handlers are detached from the old view model only when the new value is null; DataContext
    /// then follows the new value, and a non-null view model gets all three handlers attached.
    /// </summary>
    static void ViewModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (d is DiffMergeTreeControl view)
      {
        if (view.ViewModel == null)
        {
          if (e.OldValue is ComparisonViewModel viewModel)
          {
            viewModel.BeginDataUpdateRequested -= view.ViewModel_SuspendUpdateRequested;
            viewModel.EndDataUpdateRequested -= view.ViewModel_ResumeUpdateRequested;
            viewModel.RefreshDataRequested -= view.ViewModel_RefreshDataRequested;
          }
        }

        view.DataContext = e.NewValue;

        if (view.ViewModel != null)
        {
          view.ViewModel.BeginDataUpdateRequested += view.ViewModel_SuspendUpdateRequested;
          view.ViewModel.EndDataUpdateRequested += view.ViewModel_ResumeUpdateRequested;
          view.ViewModel.RefreshDataRequested += view.ViewModel_RefreshDataRequested;
        }
      }
    }

    /// <summary>
    /// Opens at most one monitor, so repeated begin requests before an end do not nest.
    /// </summary>
    void ViewModel_SuspendUpdateRequested(object sender, EventArgs e)
    {
      if (this.beginEndDataUpdateMonitor == null)
      {
        this.beginEndDataUpdateMonitor = new (this);
      }
    }

    /// <summary>
    /// Closes the open monitor; an end request without a prior begin does nothing.
    /// </summary>
    void ViewModel_ResumeUpdateRequested(object sender, EventArgs e)
    {
      this.beginEndDataUpdateMonitor?.Dispose();
      this.beginEndDataUpdateMonitor = null;
    }

    void ViewModel_RefreshDataRequested(object sender, EventArgs e)
    {
      // The monitor is disposed when the method returns, so the refresh runs inside its own
      // begin/end scope.
      using var _ = new BeginEndDataUpdateMonitor(this);
      this.TreeListView.DataControl.RefreshData();
    }

    /// <summary>
    /// Visibility is decided entirely by the view model's current filter; Handled tells the grid to
    /// use this result. A node whose content is not a DiffMergeItem passes null.
    /// </summary>
    internal void TreeListView_OnCustomNodeFilter(object sender, TreeListNodeFilterEventArgs e)
    {
      var diffItem = e.Node.Content as DiffMergeItem;
      e.Visible = this.ViewModel.CheckIsVisibleForCurrentFilter(diffItem);
      e.Handled = true;
    }

    /// <summary>
    /// Forwards subscriptions to the tree list's routed ScrollChanged event, so handlers see
    /// scrolling of the inner scroll viewer.
    /// </summary>
    public event ScrollChangedEventHandler ScrollChangedEvent
    {
      add => this.TreeListView.AddHandler(ScrollViewer.ScrollChangedEvent, value);
      remove => this.TreeListView.RemoveHandler(ScrollViewer.ScrollChangedEvent, value);
    }

    /// <summary>
    /// Looked up lazily in the visual tree; if none is found yet, the field stays null and the
    /// search runs again on the next access.
    /// </summary>
    ScrollViewer ScrollViewer => this.scrollViewer ??= this.GetScrollViewer();

    public void ScrollToVerticalOffset(double offset) => this.ScrollViewer.ScrollToVerticalOffset(offset);

    ScrollViewer GetScrollViewer()
    {
      return WPFHelper.FindVisualChildren<ScrollViewer>(this.TreeListView).FirstOrDefault();
    }

    void TreeListView_OnMouseMove(object sender, MouseEventArgs e)
    {
      var action = this.ViewModel.CurrentSourceToTargetAction;
      if (action == null)
      {
        return;
      }

      // The source side never shows a hover target, so moving over it clears any target set from
      // the other tree.
      if (this.Side == action.SourceSide)
      {
        action.HoverTargetItem = null;
        return;
      }

      var hitInfo = this.TreeListView.CalcHitInfo(e.GetPosition(this.TreeListView));
      if (hitInfo != null)
      {
        if (hitInfo.InRow == false)
        {
          action.HoverTargetItem = null;
          return;
        }

        // The hovered row is also focused, so the target under the mouse is the focused row while
        // an action is pending.
        var row = this.TreeListView.GetNodeByRowHandle(hitInfo.RowHandle).Content as DiffMergeItem;
        if (row != null)
        {
          this.TreeListView.FocusedRowHandle = hitInfo.RowHandle;
          action.HoverTargetItem = row;
          return;
        }
      }

      // Reached when hit-testing returns nothing or the row's content is not a DiffMergeItem.
      action.HoverTargetItem = null;
    }

    void TreeListView_OnPreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
      var action = this.ViewModel.CurrentSourceToTargetAction;
      if (action == null)
      {
        return;
      }

      // A right click cancels the pending action on either side and is marked handled, so the tree
      // does not process it further.
      if (e.ChangedButton == MouseButton.Right)
      {
        action.Cancel();
        e.Handled = true;
        return;
      }

      // only accept left mouse button events
      if (e.ChangedButton != MouseButton.Left)
      {
        return;
      }

      // do not accept source events
      if (this.Side == action.SourceSide)
      {
        return;
      }

      // Hit-tests the element that was clicked rather than a mouse position.
      var hitInfo = this.TreeListView.CalcHitInfo(e.OriginalSource as DependencyObject);
      if (hitInfo != null)
      {
        if (hitInfo.InRow == false)
        {
          return;
        }

        // Clicks on the expand button are left to the tree so expanding or collapsing does not
        // execute the action.
        if (hitInfo.InNodeExpandButton)
        {
          return;
        }

        var row = this.TreeListView.GetNodeByRowHandle(hitInfo.RowHandle).Content as DiffMergeItem;
        if (row != null)
        {
          // The action runs inside a monitor scope that closes when the block ends.
          using var _ = new BeginEndDataUpdateMonitor(this);
          action.Execute(row);
        }
      }
    }

    void TreeListView_OnRowDoubleClick(object sender, RowDoubleClickEventArgs e)
    {
      ComparisonViewer.ShowDetailView();
    }

    /// <summary>
    /// While this side is the source of a pending action, any change of current item is undone.
    /// BeginInvoke defers the reset until the grid has finished its own change, and the action is
    /// checked again because it may have ended in between.
    /// </summary>
    void DataControlBase_OnCurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
    {
      if (this.ViewModel.CurrentSourceToTargetAction != null
        && this.ViewModel.CurrentSourceToTargetAction.SourceSide == this.Side)
      {
        this.Dispatcher?.BeginInvoke(
          () =>
          {
            if (this.ViewModel.CurrentSourceToTargetAction != null)
            {
              this.TreeListView.DataControl.CurrentItem = this.ViewModel.CurrentSourceToTargetAction.SourceItem;
            }
          });
      }
    }

    /// <summary>
    /// The flag is raised only around regeneration, so OnAnnotationChanged stays quiet for
    /// annotations rebuilt on purpose.
    /// </summary>
    internal void UpdateScrollbarAnnotationSilent()
    {
      this.isAnnotationUpdateSilent = true;
      this.TreeListView.ScrollBarAnnotationsManager.ScrollBarAnnotationGeneration();
      this.isAnnotationUpdateSilent = false;
    }

    /// <summary>
    /// Called once per new cache key; the brush is frozen when possible, so the one shared instance
    /// cannot be changed through any row.
    /// </summary>
    static ScrollBarAnnotationInfo CreateAnnotationInfo((Color compareColor, ScrollBarAnnotationAlignment alignment, Double width) arg)
    {
      var brush = DiffMergeTreeControl.GetAnnotationCompareColorBrush(arg.compareColor);
      if (brush.CanFreeze)
      {
        brush.Freeze();
      }

      return new() { Brush = brush, Alignment = arg.alignment, Width = arg.width };
    }

    /// <summary>
    /// Executed when a row of the tree requests its scroll bar annotation.
    /// The annotation color depends on the difference state of the row on the side of this control;
    /// rows aligned to a missing item additionally get the missing color.
    /// </summary>
    void TreeListView_OnScrollBarCustomRowAnnotation(object sender, ScrollBarCustomRowAnnotationEventArgs e)
    {
      var row = e.Row as DiffMergeItem;
      if (row != null)
      {
        // default(Color) stands for "no annotation" and is tested before an info is assigned.
        var differenceColor = default(Color);
        var isColorForMissingItem = false;

        if (this.View.Side == Comparator.Side.Left)
        {
          // An indirect difference colours the row only while the row is collapsed on this side;
          // once expanded, it gets no difference mark from it.
          if (row.IsLeftDiff || (row.IsLeftIndirectDiff && (row.IsLeftExpanded == false)))
          {
            // A minor difference whose minor marks are hidden keeps the default colour and so gets
            // no annotation.
            if (row.IsMinorDiff)
            {
              if (this.ViewModel.CheckIsMinorVisible(row))
              {
                differenceColor = row.OwnerViewModel.MinorDifferencesColor;
              }
            }
            else
            {
              differenceColor = row.OwnerViewModel.DifferencesColor;
            }
          }
          else if (row.IsRightOrphan)
          {
            // A row present only on the right is shown on the left scroll bar in the missing
            // colour; the right branch mirrors this for left-only rows.
            differenceColor = row.OwnerViewModel.MissingColor;
          }

          if (row.IsLeftShadowAligned)
          {
            isColorForMissingItem = true;
          }
        }
        else
        {
          if (row.IsRightDiff || (row.IsRightIndirectDiff && (row.IsRightExpanded == false)))
          {
            if (row.IsMinorDiff)
            {
              if (this.ViewModel.CheckIsMinorVisible(row))
              {
                differenceColor = row.OwnerViewModel.MinorDifferencesColor;
              }
            }
            else
            {
              differenceColor = row.OwnerViewModel.DifferencesColor;
            }
          }
          else if (row.IsLeftOrphan)
          {
            differenceColor = row.OwnerViewModel.MissingColor;
          }

          if (row.IsRightShadowAligned)
          {
            isColorForMissingItem = true;
          }
        }

        // Example: a left-side row with IsLeftDiff and no minor flag gets DifferencesColor,
        // far-aligned and 6 wide.
        if (differenceColor != default(Color))
        {
          e.ScrollBarAnnotationInfo =
            DiffMergeTreeControl.CachedAnnotationInfos[(differenceColor, ScrollBarAnnotationAlignment.Far, 6)];
        }

        // Applied after the difference check, so a shadow-aligned row always ends with the
        // near-aligned, 4-wide missing mark, even if a difference colour was picked above.
        if (isColorForMissingItem)
        {
          e.ScrollBarAnnotationInfo =
            DiffMergeTreeControl.CachedAnnotationInfos[(row.OwnerViewModel.MissingColor, ScrollBarAnnotationAlignment.Near, 4)];
        }

        // Raised for every DiffMergeItem row, whether or not an annotation was assigned.
        if (this.isAnnotationUpdateSilent == false)
        {
          this.OnAnnotationChanged?.Invoke(this, EventArgs.Empty);
        }
      }
    }

    static Brush GetAnnotationCompareColorBrush(Color color) =>
      DiffMergeTreeControl.compareColorBrushConverter.Convert(color, typeof(Brush), null, System.Globalization.CultureInfo.InvariantCulture) as Brush;

    public event EventHandler OnAnnotationChanged;

    void DiffMergeControl_OnMouseEnter(object sender, MouseEventArgs e)
    {
      // Only buttons whose DataContext is tree row data react; the left control highlights items
      // for merging to the right, and the right control those for merging to the left.
      if (sender is Button { DataContext: TreeListRowData rowData })
      {
        using var _ = new BeginEndDataUpdateMonitor(this);
        if (rowData.Row is DiffMergeItem diffItem)
        {
          if ((Side) this.GetValue(SideProperty) == Comparator.Side.Left)
          {
            this.ViewModel.SetItemInMergeToRightFocus(diffItem);
          }
          else if ((Side) this.GetValue(SideProperty) == Comparator.Side.Right)
          {
            this.ViewModel.SetItemInMergeToLeftFocus(diffItem);
          }
        }
      }
    }

    void DiffMergeControl_OnMouseLeave(object sender, MouseEventArgs e)
    {
      // Mirrors the enter handler and clears the focus items for this side's merge direction.
      if (sender is Button { DataContext: TreeListRowData rowData })
      {
        using var _ = new BeginEndDataUpdateMonitor(this);
        if (rowData.Row is DiffMergeItem)
        {
          if ((Side) this.GetValue(SideProperty) == Comparator.Side.Left)
          {
            this.ViewModel.ClearMergeToRightFocusItems();
          }
          else if ((Side) this.GetValue(SideProperty) == Comparator.Side.Right)
          {
            this.ViewModel.ClearMergeToLeftFocusItems();
          }
        }
      }
    }

    void DiffMergeTreeControl_OnDragOver(object sender, DragEventArgs e)
    {
      // Starts from None so every early return rejects the drop.
      e.Effects = DragDropEffects.None;

      // GetData returns null when no file list is being dragged, and the handler then leaves the
      // event unhandled.
      var draggedFiles = (string[]) e.Data.GetData(DataFormats.FileDrop);
      if (draggedFiles == null)
      {
        return;
      }

      var arxmlFiles = draggedFiles.Where(file => string.Compare(Path.GetExtension(file), ".arxml", StringComparison.OrdinalIgnoreCase) == 0).ToList();
      var xrsFiles = draggedFiles.Where(file => string.Compare(Path.GetExtension(file), ".xrs", StringComparison.OrdinalIgnoreCase) == 0).ToList();

      if (this.ViewModel is not AutosarRootComparisonViewModel viewModel)
      {
        e.Handled = true;
        return;
      }

      // Exactly one .arxml or .xrs file must be in the drop. Example: two .arxml files give a
      // count of 2 and are rejected; one .arxml file plus a .txt file gives 1 and is accepted.
      if ((arxmlFiles.Count + xrsFiles.Count) != 1)
      {
        e.Handled = true;
        return;
      }

      // An .xrs file is only accepted when both sides already have a file name.
      if (xrsFiles.Count == 1)
      {
        if (string.IsNullOrEmpty(viewModel.LeftFileName) || string.IsNullOrEmpty(viewModel.RightFileName))
        {
          e.Handled = true;
          return;
        }
      }

      e.Effects = DragDropEffects.Copy;
      e.Handled = true;
    }

    /// <summary>
    /// Repeats the drag-over checks before acting, and returns silently where drag-over rejected
    /// the drop.
    /// </summary>
    void DiffMergeTreeControl_OnDrop(object sender, DragEventArgs e)
    {
      var draggedFiles = (string[]) e.Data.GetData(DataFormats.FileDrop);
      if (draggedFiles == null)
      {
        return;
      }

      var arxmlFiles = draggedFiles.Where(file => string.Compare(Path.GetExtension(file), ".arxml", StringComparison.OrdinalIgnoreCase) == 0).ToList();
      var xrsFiles = draggedFiles.Where(file => string.Compare(Path.GetExtension(file), ".xrs", StringComparison.OrdinalIgnoreCase) == 0).ToList();

      if (this.ViewModel is not AutosarRootComparisonViewModel viewModel)
      {
        return;
      }

      if ((arxmlFiles.Count + xrsFiles.Count) != 1)
      {
        return;
      }

      if (arxmlFiles.Count == 1)
      {
        // The .arxml path becomes this control's file name; which side gets it depends on Side.
        this.SetDroppedAutosarFile(arxmlFiles);
      }
      else if (xrsFiles.Count == 1)
      {
        if (string.IsNullOrEmpty(viewModel.LeftFileName) == false
            && string.IsNullOrEmpty(viewModel.RightFileName) == false)
        {
          FileHelper.ValidatePath(xrsFiles[0]);
          var fileInfo = new FileInfo(xrsFiles[0]);

          // The merge runs between BeginDataUpdate and EndDataUpdate on the view model, with the
          // file info built from the dropped .xrs path.
          this.ViewModel.BeginDataUpdate();
          ComparisonViewer.Merger.Merge(viewModel.AutosarRootComparison, fileInfo, null);
          this.ViewModel.EndDataUpdate();
        }
      }
    }

    /// <summary>
    /// After the drop checks the list holds one path; a null Side ignores it, and undefined enum
    /// values throw.
    /// </summary>
    void SetDroppedAutosarFile(List<string> autosarFiles)
    {
      switch (this.Side)
      {
      case null:
        break;
      case Comparator.Side.Left:
        this.ViewModel.LeftFileName = autosarFiles[0];
        break;
      case Comparator.Side.Right:
        this.ViewModel.RightFileName = autosarFiles[0];
        break;
      default:
        throw new ArgumentOutOfRangeException();
      }
    }

    void TreeListView_OnContextMenuOpening(object sender, ContextMenuEventArgs e)
    {
      // No context menu is shown while a source-to-target action is pending.
      if (this.ViewModel.CurrentSourceToTargetAction != null)
      {
        e.Handled = true;
        return;
      }
      
      // Clears items and the opened flag left from any earlier menu before building a new one.
      this.ResetContextMenu();

      var hitInfo = this.TreeListView.CalcHitInfo(e.OriginalSource as DependencyObject);
      // A click outside any row gives no node, and the empty menu is suppressed.
      var node = this.TreeListView.GetNodeByRowHandle(hitInfo.RowHandle);
      if (node == null)
      {
        e.Handled = true;
        return;
      }

      if (node.Content is DiffMergeItem diffMergeItem)
      {
        // The row fills the menu for this side and stays flagged as opened until the menu closes.
        diffMergeItem.ModifyContextMenu(TreeViewContextMenu.Items, this.Side);
        this.suspendedContextMenuDiffMergeItem = diffMergeItem;
        this.suspendedContextMenuDiffMergeItem.IsContextMenuOpened = true;
      }
    }

    void TreeListView_OnContextMenuClosing(object sender, ContextMenuEventArgs e)
    {
      this.ResetContextMenu();
    }

    void ResetContextMenu()
    {
      ContextMenuHelper.Clear(this.TreeViewContextMenu);
      if (this.suspendedContextMenuDiffMergeItem != null)
      {
        this.suspendedContextMenuDiffMergeItem.IsContextMenuOpened = false;
        this.suspendedContextMenuDiffMergeItem = null;
      }
    }

    /// <summary>
    /// When keyboard focus enters this control, the view model's focused side becomes this
    /// control's side; the inequality check avoids needless sets.
    /// </summary>
    void DiffMergeTreeControl_OnIsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      if ((bool) e.NewValue)
      {
        if (this.ViewModel.FocusedSide != this.Side)
        {
          this.ViewModel.FocusedSide = this.Side;
        }
      }
    }

    void ComboBoxEdit_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Enter)
      {
        // Enter forces the commit, so the typed name is sent to the view model even when it
        // matches the current one.
        this.SetCurrentFileName(true);
      }
    }

    void FileComboBox_OnPopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
    {
      this.SetCurrentFileName();
    }

    /// <summary>
    /// Does nothing without a view model, a side or an edit value; without force, an unchanged name
    /// is not set again.
    /// </summary>
    void SetCurrentFileName(bool force = false)
    {
      if (this.ViewModel == null || this.Side == null || this.FileComboBox.EditValue == null)
      {
        return;
      }

      var side = this.Side.Value;
      if (force == false
          && this.ViewModel.GetFileName(side) == this.FileComboBox.EditValue.ToString())
      {
        return;
      }

      this.ViewModel.SetFileName(side, this.FileComboBox.EditValue.ToString());
    }
  }
}
