/*
 * A WinForms user control that lays out, draws and drives a tree of TreeViewItem objects held in a
 * root TreeViewItemCollection. Mouse input is hit-tested against the root items, and keyboard
 * input goes to the focused item. The control tracks the focused item, a range anchor
 * (SelectionStartItem) and the hovered item. Layout is deferred: BeginUpdate and EndUpdate nest a
 * lock counter, and UpdateBoundsInternal either posts a synchronous bounds pass through
 * BeginInvoke or leaves it for the next paint. While the automation flag reports automation,
 * repaints and layout are merged behind a 500 ms quiet timer, and WM_GETOBJECT is answered with a
 * lazily created UI Automation provider.
 */
using torneTec.Common.Automation;
using torneTec.Common.Interop.Structures;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.Visualization.TreeView;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Automation.Provider;
using System.Windows.Forms;

namespace torneTec.Common.Types.TreeView
{
  public class TreeView : UserControl
  {
    #region Constructors

    public TreeView()
    {
      // Starts at zero; each synchronous bounds pass resets it before asking the visible root
      // items to update their bounds, then reads it back as the scrollable width.
      MaxContentWidth = 0;
      // The root-level collection; every walk over the tree in this class (selection, hit testing,
      // scroll notification, layout) starts from here.
      Items = new TreeViewItemCollection(this, null);
      // The ItemHeight setter enforces a minimum of 17, so a FontHeight of 13 gives 13 + 4 = 17,
      // and a FontHeight of 15 gives 19.
      ItemHeight = base.FontHeight + HeightOffset;
      BackColor = SystemColors.Window;
      DoubleBuffered = true;
      toolTip = new ToolTip();
      // The tooltip starts empty; UpdateMouseEnteredElement replaces its text with the hovered
      // item's ToolTipText and clears it again when the pointer leaves that item.
      toolTip.SetToolTip(this, string.Empty);

      Name = "TreeView";
    }

    #endregion Constructors

    #region Internal properties

    /// <summary>
    /// Decides how SelectRange(TreeViewItem) walks from the anchor to the target: every item, only
    /// visible items, or only items at the anchor's indent level.
    /// </summary>
    private SelectionMode selectionMode = SelectionMode.OnlyVisible;
    private int indentWidth = 15;

    /// <summary>
    /// DeselectAll() walks the tree only while this is true and then resets it. A caller must set
    /// it again before the next DeselectAll() has any effect.
    /// </summary>
    internal bool DeselectAllNecessary { get; set; }

    /// <summary>
    /// True while at least one BeginUpdate has no matching EndUpdate. While it is true,
    /// InvalidateInternal does not repaint and the synchronous bounds pass does nothing.
    /// </summary>
    internal bool IsUpdateLocked
    {
      get { return updateLock != 0; }
    }

    internal int MaxContentWidth { get; set; }

    #endregion Internal properties

    #region Inernal methods

    /// <summary>
    /// Each call must be paired with EndUpdate. Calls may nest, and only the outermost EndUpdate
    /// lays out and repaints.
    /// </summary>
    public void BeginUpdate()
    {
      updateLock++;
    }

    /// <summary>
    /// Wrapping the clear in an update lock means one layout and one repaint happen afterwards,
    /// however many items the collection removes.
    /// </summary>
    public void Clear()
    {
      BeginUpdate();
      Items.Clear();
      EndUpdate();
    }

    public void CollapseAll()
    {
      BeginUpdate();
      foreach (TreeViewItem item in Items)
      {
        item.CollapseAll();
      }
      EndUpdate();
    }

    /// <summary>
    /// Unlike the overload that takes an ignored item, this one is gated by DeselectAllNecessary.
    /// SelectRange and empty-space clicks depend on that flag for their clearing to happen.
    /// </summary>
    public void DeselectAll()
    {
      if (DeselectAllNecessary)
      {
        foreach (TreeViewItem item in Items)
        {
          item.Deselect(true);
        }
      }

      DeselectAllNecessary = false;
    }

    /// <summary>
    /// Always walks the tree, whatever the state of DeselectAllNecessary, and does not reset that
    /// flag. The ignored item is passed to each root so its subtree can skip it.
    /// </summary>
    internal void DeselectAll(TreeViewItem ignoredItem)
    {
      foreach (TreeViewItem item in Items)
      {
        item.Deselect(true, ignoredItem);
      }
    }

    /// <summary>
    /// Only the call that takes the counter from 1 to 0 runs the bounds update and repaint. With
    /// Begin, Begin, End, End, the counter goes 2 → 1 with no work, then 1 → 0 with layout. Surplus
    /// calls are clamped so the counter never goes below zero.
    /// </summary>
    public void EndUpdate()
    {
      if (updateLock == 1)
      {
        updateLock--;
        UpdateBoundsInternal();
        base.Invalidate();
      }
      else
      {
        updateLock = Math.Max(0, updateLock - 1);
      }
    }

    public void ExpandAll()
    {
      BeginUpdate();
      foreach (TreeViewItem item in Items)
      {
        ExpandAll(item);
      }
      EndUpdate();
    }

    /// <summary>
    /// Collapsing first leaves items below the requested level closed. CollapseAll's own
    /// BeginUpdate/EndUpdate nests inside this lock (counter 1 → 2 → 1), so layout runs only once,
    /// at the final EndUpdate.
    /// </summary>
    public void ExpandToLevel(int level)
    {
      BeginUpdate();
      CollapseAll();
      foreach (TreeViewItem item in Items)
      {
        item.ExpandToLevel(level);
      }
      EndUpdate();
    }

    /// <summary>
    /// Turns a row number into a pixel offset and searches depth-first for an item whose
    /// InternalBounds.Y equals it exactly. For example, row 3 with ItemHeight 17 looks for Y = 51.
    /// It returns null when no visible, expanded-into-view item starts exactly there.
    /// </summary>
    internal TreeViewItem GetVisibleItemByRowIndex(int rowIndex)
    {
      int startPosition = rowIndex * ItemHeight;
      TreeViewItem item = null;

      foreach (TreeViewItem treeViewItem in Items)
      {
        item = GetItemByRowIndex(treeViewItem, startPosition);

        if (item != null)
        {
          break;
        }
      }

      return item;
    }

    /// <summary>
    /// Under automation, a repaint request only restarts the quiet timer, whose tick repaints the
    /// whole control. Otherwise it repaints at once unless an update lock is held, in which case
    /// the final EndUpdate repaints.
    /// </summary>
    internal void InvalidateInternal()
    {
      if (IsAutomated)
      {
        StartAutomationInvalidationTimer();
      }
      else
      {
        if (!IsUpdateLocked)
        {
          base.Invalidate();
        }
      }
    }

    /// <summary>
    /// Same rules as the parameterless overload. Under automation the rectangle is dropped, because
    /// the timer's tick invalidates the whole control.
    /// </summary>
    internal void InvalidateInternal(Rectangle recangle)
    {
      if (IsAutomated)
      {
        StartAutomationInvalidationTimer();
      }
      else
      {
        if (!IsUpdateLocked)
        {
          base.Invalidate(recangle);
        }
      }
    }

    /// <summary>
    /// When the control's clip box is empty, layout is only marked as pending, and OnPaint performs
    /// it the next time the control is drawn. Under automation the pass waits for the timer.
    /// Otherwise it is posted asynchronously.
    /// </summary>
    internal protected void UpdateBoundsInternal()
    {
      if (!IsDCVisible)
      {
        updateBoundsRequired = true;
        return;
      }

      if (IsAutomated)
      {
        automationUpdateBoundsRequired = true;
        StartAutomationInvalidationTimer();
      }
      else
      {
        UpdateBoundsInternal(false);
      }
    }

    /// <summary>
    /// The synchronous branch does the real work, and only when no update lock is held and a pass
    /// is pending. The asynchronous branch coalesces requests: once the flag is set, later calls
    /// return at once until the posted pass clears it.
    /// </summary>
    internal void UpdateBoundsInternal(bool synchronous)
    {
      if (synchronous)
      {
        if (!IsUpdateLocked && updateBoundsRequired)
        {
          // The visible roots are snapshotted so the same set is updated and then used to find the
          // last item.
          var visibleItems = Items.Where(item => item.Visible).ToArray(); // store current items in a variable and not access it every time
          MaxContentWidth = 0;
          // The pending flag is cleared before the items update, so a request raised during the
          // pass schedules a new one rather than being lost.
          updateBoundsRequired = false;

          foreach (TreeViewItem item in visibleItems)
          {
            item.UpdateBounds();
          }

          // The last visible root is taken as the bottom of the content. If it sits at Y 34 and
          // BoundsWithChild.Height is 51, the content height becomes 85.
          if (visibleItems.Length > 0)
          {
            TreeViewItem lastVisibleItem = visibleItems[visibleItems.Length - 1];
            int maxContentHeight = lastVisibleItem.BoundsWithChild.Height + lastVisibleItem.InternalBounds.Y;

            base.SetAutoScrollMargin(MaxContentWidth, maxContentHeight);
            base.AutoScrollMinSize = new Size(MaxContentWidth, maxContentHeight);
          }
          else
          {
            // An empty or fully hidden root list removes the scroll range entirely.
            base.SetAutoScrollMargin(0, 0);
            base.AutoScrollMinSize = new Size(0, 0);
          }

          // Items are told about the scroll state because changing AutoScrollMinSize can move the
          // scroll position.
          SendScrollInfoToChildren();
        }
      }
      else
      {
        if (!updateBoundsRequired)
        {
          updateBoundsRequired = true;

          // BeginInvoke needs a window handle. Without one, the pass runs immediately instead of
          // being queued on the message loop.
          if (base.IsHandleCreated)
          {
            base.BeginInvoke(new Action<bool>(UpdateBoundsInternal), true);
          }
          else
          {
            UpdateBoundsInternal(true);
          }
        }
      }
    }

    internal protected TreeViewHitTestInfo HitTest(Point p)
    {
      return HitTest(p.X, p.Y);
    }

    internal protected TreeViewHitTestInfo HitTest(int x, int y)
    {
      return HitTest(x, y, Rectangle.Empty);
    }

    internal protected TreeViewHitTestInfo HitTest(Point p, Rectangle clipRectangle)
    {
      return HitTest(p.X, p.Y, clipRectangle);
    }

    /// <summary>
    /// Tests the visible roots in order and stops at the first whose result has a location other
    /// than None. When nothing is hit, the returned Location is None, coming either from the last
    /// root tested or from the shared None instance.
    /// </summary>
    internal protected TreeViewHitTestInfo HitTest(int x, int y, Rectangle clipRectangle)
    {
      TreeViewHitTestInfo info = null;
      foreach (TreeViewItem item in Items)
      {
        if (item.Visible)
        {
          info = item.HitTest(x, y);
          if (info.Location != TreeViewHitTestLocations.None)
          {
            break;
          }
        }
      }
      return info ?? TreeViewHitTestInfo.None;
    }

    /// <summary>
    /// Raised when the window receives WM_CONTEXTMENU (see WndProc).
    /// </summary>
    internal protected virtual void OnContextMenuRequested(EventArgs e)
    {
      if (ContextMenuRequested != null)
      {
        ContextMenuRequested(this, e);
      }
    }

    /// <summary>
    /// A Reset clears the focused item and the range anchor so neither keeps pointing at an item
    /// that may have been removed. Assigning null through FocusedItem also unfocuses the old item.
    /// </summary>
    internal protected virtual void OnTreeChanged(NotifyCollectionChangedEventArgs e)
    {
      if (e.Action == NotifyCollectionChangedAction.Reset)
      {
        FocusedItem = null;
        SelectionStartItem = null;
      }

      // The handler is copied to a local so an unsubscription between the null check and the call
      // cannot cause a null invocation.
      NotifyCollectionChangedEventHandler handler = TreeChanged;
      if (handler != null)
      {
        handler(this, e);
      }
    }

    #endregion Inernal methods

    #region Methods

    /// <summary>
    /// Static, so one DllNotFoundException switches the check off for every instance for the rest
    /// of the process, and the property then always returns false. Other exceptions are not caught
    /// and reach the caller.
    /// </summary>
    private static bool IsAutomated
    {
      get
      {
        if (checkAutomationFlag)
        {
          try
          {
            return AutomationFlag.IsAutomated;
          }
          catch (DllNotFoundException)
          {
            checkAutomationFlag = false;
          }
        }
        return false;
      }
    }

    /// <summary>
    /// A zero or negative width or height of the clip box means nothing of the control can be drawn
    /// right now. On Windows, reading Handle creates the window handle if it does not exist yet.
    /// </summary>
    private bool IsDCVisible
    {
      get
      {

        bool isVisible = true;
        RECT rectangle;
        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
        {
          IntPtr hWnd = Handle;
          IntPtr hDC = GetDC(hWnd);

          GetClipBox(hDC, out rectangle);

          // The device context is released straight away; only the clip rectangle is kept.
          ReleaseDC(hWnd, hDC);
        }
        else
        {
          // Off Windows (Mono) there is no user32/gdi32 device context: the client area is the clip box.
          rectangle = new RECT { right = ClientSize.Width, bottom = ClientSize.Height };
        }

        if ((rectangle.right - rectangle.left) <= 0 || (rectangle.bottom - rectangle.top) <= 0)
        {
          isVisible = false;
        }

        return isVisible;
      }
    }

    /// <summary>
    /// The WinForms AutoScrollPosition setter takes positive offsets, so ScrollTo(new Point(0, 40))
    /// scrolls 40 pixels down. Items are then notified and the control repaints.
    /// </summary>
    public void ScrollTo(Point p)
    {
      this.AutoScrollPosition = p;
      SendScrollInfoToChildren();
      this.Invalidate();
    }

    /// <summary>
    /// The AutoScrollPosition getter returns negative offsets, hence the Math.Abs calls. Above the
    /// view: with scroll Y -40 and the item at Bounds.Y -17, the new offset is |-40 - (-17)| = 23.
    /// Below the view: with InternalBoundsWithGlyph.Y 200, client height 150 and ItemHeight 17, the
    /// offset is 50 + 17 = 67.
    /// </summary>
    public void ScrollToFocusedItem()
    {
      if (FocusedItem != null)
      {
        Point tempPoint = this.AutoScrollPosition;

        if (FocusedItem.Bounds.Y < 0)
        {
          tempPoint = new Point(Math.Abs(tempPoint.X), Math.Abs(tempPoint.Y - FocusedItem.Bounds.Y));
        }

        if (FocusedItem.Bounds.Y + ItemHeight > this.ClientSize.Height)
        {
          int scrollTo = Math.Abs(FocusedItem.InternalBoundsWithGlyph.Y - this.ClientSize.Height) + ItemHeight;
          tempPoint = new Point(Math.Abs(tempPoint.X), scrollTo);
        }

        if (FocusedItem.Bounds.Right > this.ClientRectangle.Right)
        {
          if ((FocusedItem.BoundsWithGlyph.Left - HeightOffset) > 0)
          {
            int scrollTo = Math.Min(this.HorizontalScroll.Maximum, FocusedItem.InternalBoundsWithGlyph.Left);
            tempPoint = new Point(scrollTo, Math.Abs(tempPoint.Y));
          }
        }

        if (FocusedItem.BoundsWithGlyph.Left - HeightOffset < 0)
        {
          tempPoint = new Point(Math.Abs(tempPoint.X) + FocusedItem.BoundsWithGlyph.Left - HeightOffset, Math.Abs(tempPoint.Y));
        }

        // Only the vertical result is applied; the current horizontal position is kept. Items are
        // notified only when something was assigned.
        if (tempPoint != this.AutoScrollPosition)
        {
          this.AutoScrollPosition = new Point(this.AutoScrollPosition.X, tempPoint.Y);
          SendScrollInfoToChildren();
        }
      }
    }

    /// <summary>
    /// Adds each non-null item to the existing selection without clearing it first. The private
    /// SelectRange(TreeViewItem) clears the selection before calling this.
    /// </summary>
    public virtual void SelectRange(IEnumerable<TreeViewItem> items)
    {
      foreach (TreeViewItem item in items.Where(item => item != null))
      {
        item.AddToSelection();
      }
    }

    #endregion Methods

    #region Properties

    /// <summary>
    /// Assigning the item that is already focused does nothing. Otherwise the previous item loses
    /// focus before the field changes, and the new item is focused afterwards. The Focused checks
    /// skip writes when the item already has that state.
    /// </summary>
    public TreeViewItem FocusedItem
    {
      get { return focusedItem; }
      set
      {
        if (value != focusedItem)
        {
          if (focusedItem != null)
          {
            if (focusedItem.Focused)
            {
              focusedItem.Focused = false;
            }
          }

          focusedItem = value;

          if (focusedItem != null)
          {
            if (!focusedItem.Focused)
            {
              focusedItem.Focused = true;
            }
          }
        }
      }
    }

    public int IndentWidth
    {
      get { return indentWidth; }
      set { indentWidth = value; }
    }

    /// <summary>
    /// The comparison uses the raw value, but the stored value is clamped. Setting 10 stores 17.
    /// Changing the height does not relayout by itself; OnFontChanged follows the change with
    /// UpdateBoundsInternal.
    /// </summary>
    public int ItemHeight
    {
      get { return itemHeight; }
      set
      {
        if (value != itemHeight)
        {
          itemHeight = Math.Max(17, value);
        }
      }
    }

    public TreeViewItemCollection Items
    {
      get;
      private set;
    }

    /// <summary>
    /// Each read walks the whole tree depth-first, parents before children, without checking
    /// visibility or expand state. It builds a new array every time, so repeated reads repeat the
    /// walk.
    /// </summary>
    public TreeViewItem[] Selection
    {
      get
      {
        List<TreeViewItem> items = new List<TreeViewItem>();

        foreach (TreeViewItem item in Items)
        {
          if (item.IsSelected)
          {
            items.Add(item);
          }

          GetSelectedChildren(items, item);
        }
        return items.ToArray();
      }
    }

    /// <summary>
    /// Changing the mode drops focus and calls DeselectAll(), which clears the selection only while
    /// DeselectAllNecessary is set.
    /// </summary>
    public SelectionMode SelectionMode
    {
      get { return selectionMode; }
      set
      {
        if (value != selectionMode)
        {
          selectionMode = value;
          FocusedItem = null;
          DeselectAll();
        }
      }
    }

    #endregion Properties

    #region Fields

    /// <summary>
    /// Anchor for Shift-range selection. Shift with a click or an arrow key sets it from the
    /// focused item if it is empty, and Ctrl+click sets it to the clicked item. A plain left or
    /// right click clears it, and a collection Reset sets it to null.
    /// </summary>
    internal TreeViewItem SelectionStartItem;

    /// <summary>
    /// Added to FontHeight to give the row height, and also used as a horizontal margin when
    /// bringing the focused item into view.
    /// </summary>
    private const int HeightOffset = 4;

    private static bool checkAutomationFlag = true;

    /// <summary>
    /// Null while no automation repaint is pending; created on demand and discarded once it fires.
    /// </summary>
    private Timer automationInvalidationTimer;
    /// <summary>
    /// Reset on every request, so the work runs only after 500 ms with no new request. With
    /// requests at 0 and 300 ms, the tick at 500 sees 200 ms and waits, and the tick at 1000 sees
    /// 700 ms and runs.
    /// </summary>
    private DateTime automationInvalidationTimerStartTime;
    /// <summary>
    /// Records that a bounds pass was requested under automation, so the timer tick runs it along
    /// with the repaint.
    /// </summary>
    private bool automationUpdateBoundsRequired;
    private TreeViewItem focusedItem;
    private int itemHeight;
    /// <summary>
    /// The item currently under the pointer; it receives the enter and leave notifications and
    /// supplies the tooltip text.
    /// </summary>
    private TreeViewItem mouseEnteredTreeViewItem;
    /// <summary>
    /// Set while a bounds pass is pending, either posted through BeginInvoke or left for OnPaint.
    /// Cleared when the synchronous pass starts.
    /// </summary>
    private bool updateBoundsRequired;
    private int updateLock;
    private TreeViewUIAProvider uiaProvider;
    private readonly ToolTip toolTip;

    #endregion Fields

    #region Events

    public event EventHandler ContextMenuRequested;

    public event NotifyCollectionChangedEventHandler TreeChanged;

    #endregion Events

    #region Private methods

    /// <summary>
    /// The timer ticks every 500 ms but acts only once 500 ms have passed since the last request.
    /// Calling UpdateBoundsInternal(false) directly, instead of the parameterless overload, avoids
    /// the automation check, which would start the timer again.
    /// </summary>
    private void AutomationInvalidationTimer_Tick(object sender, EventArgs e)
    {
      if (DateTime.Now - automationInvalidationTimerStartTime >= TimeSpan.FromMilliseconds(500))
      {
        automationInvalidationTimer.Stop();
        automationInvalidationTimer = null;

        if (automationUpdateBoundsRequired)
        {
          automationUpdateBoundsRequired = false;
          UpdateBoundsInternal(false);
        }
        this.Invalidate();
      }
    }

    /// <summary>
    /// Recurses through every descendant, whether or not it is currently shown.
    /// </summary>
    private void ExpandAll(TreeViewItem item)
    {
      item.Expand();
      foreach (TreeViewItem subItem in item.Items)
      {
        ExpandAll(subItem);
      }
    }

    /// <summary>
    /// With nothing focused, focus goes to the first root. Otherwise it moves by setting the next
    /// visible item's Focused flag, and at the last item focus stays put. The newly focused item is
    /// then scrolled into view.
    /// </summary>
    private void FocusedNextItem()
    {
      if (FocusedItem == null)
      {
        if (Items.Count > 0)
        {
          FocusedItem = Items[0];
        }
      }
      else
      {
        TreeViewItem nextItem = FocusedItem.NextVisibleItem;
        if (nextItem != null)
        {
          nextItem.Focused = true;
        }
      }
      ScrollToFocusedItem();
    }

    /// <summary>
    /// Mirrors FocusedNextItem. With nothing focused it also starts at the first root, not the
    /// last.
    /// </summary>
    private void FocusedPrevItem()
    {
      if (FocusedItem == null)
      {
        if (Items.Count > 0)
        {
          FocusedItem = Items[0];
        }
      }
      else
      {
        TreeViewItem nextItem = FocusedItem.PrevVisibleItem;
        if (nextItem != null)
        {
          nextItem.Focused = true;
        }
      }
      ScrollToFocusedItem();
    }

    /// <summary>
    /// Items that are hidden, or not shown because an ancestor is collapsed, are skipped together
    /// with their whole subtree. A match requires InternalBounds.Y to equal the target offset
    /// exactly.
    /// </summary>
    private TreeViewItem GetItemByRowIndex(TreeViewItem item, int startPosition)
    {
      TreeViewItem searchResult = null;

      if (item.Visible && item.IsVisibleByExpandState)
      {
        if (item.InternalBounds.Y == startPosition)
        {
          searchResult = item;
        }
        else
        {
          foreach (TreeViewItem subItem in item.Items)
          {
            searchResult = GetItemByRowIndex(subItem, startPosition);

            if (searchResult != null)
            {
              break;
            }
          }
        }
      }

      return searchResult;
    }

    private void GetSelectedChildren(ICollection<TreeViewItem> list, TreeViewItem item)
    {
      foreach (TreeViewItem subItem in item.Items)
      {
        if (subItem.IsSelected)
        {
          list.Add(subItem);
        }

        GetSelectedChildren(list, subItem);
      }
    }

    /// <summary>
    /// Selects from the anchor to the target inclusive. The two are swapped when needed, so the
    /// walk always runs downward. The original target is kept so it receives focus at the end, even
    /// after a swap.
    /// </summary>
    private void SelectRange(TreeViewItem to)
    {
      TreeViewItem from = SelectionStartItem;

      if (to == null || from == null)
        return;

      TreeViewItem treeViewItem = to;
      if (from.InternalBounds.Y > to.InternalBounds.Y)
      {
        TreeViewItem tempItem = to;
        to = from;
        from = tempItem;
      }

      // Clearing here goes through DeselectAll(), so any previous selection is removed only while
      // DeselectAllNecessary is set.
      DeselectAll();

      List<TreeViewItem> rangeList = new List<TreeViewItem>();
      if (Items.Count > 0)
      {
        TreeViewItem currentItem = from;
        int indentLevel = from.IndentLevel;

        while (currentItem != to && currentItem != null)
        {
          rangeList.Add(currentItem);
          if (selectionMode == SelectionMode.All)
          {
            currentItem = currentItem.NextItem;
          }
          else if (selectionMode == SelectionMode.OnlyVisible)
          {
            currentItem = currentItem.NextVisibleItem;
          }
          else if (selectionMode == SelectionMode.OnlySameIndentLevel)
          {
            // Skips items that are not shown because of expand state, and items at other indent
            // levels, but stops on the target whatever its level. If the item reached is not at
            // the anchor's level, the walk ends with currentItem set to null.
            TreeViewItem nextItem = currentItem.NextItem;
            while (nextItem != null && (!nextItem.IsVisibleByExpandState || (nextItem.IndentLevel != indentLevel && nextItem != to)))
            {
              nextItem = nextItem.NextItem;
            }

            if (nextItem != null && nextItem.IndentLevel == indentLevel)
            {
              currentItem = nextItem;
            }
            else
            {
              currentItem = null;
            }
          }
          else
          {
            break;
          }
        }

        // The target is added unless the mode is OnlySameIndentLevel and the target's level
        // differs. For example, with the anchor at level 1 and the target at level 2, only the
        // level-1 items in between are selected.
        if (selectionMode == SelectionMode.OnlySameIndentLevel && to.IndentLevel == indentLevel || selectionMode != SelectionMode.OnlySameIndentLevel)
        {
          rangeList.Add(to);
        }

        SelectRange(rangeList);
        treeViewItem.Focused = true;
      }
    }

    /// <summary>
    /// Called after anything that moves content relative to the viewport: scrolling, the wheel,
    /// resizing and layout.
    /// </summary>
    private void SendScrollInfoToChildren()
    {
      foreach (TreeViewItem item in this.Items)
      {
        SendScrollInfoToChildren(item);
      }
    }

    /// <summary>
    /// Recurses through the whole subtree, including children of collapsed items.
    /// </summary>
    private void SendScrollInfoToChildren(TreeViewItem item)
    {
      item.OnParentScroll();
      foreach (TreeViewItem subItem in item.Items)
      {
        SendScrollInfoToChildren(subItem);
      }
    }

    /// <summary>
    /// The first request creates and starts the timer. Later requests only move the start time
    /// forward, which postpones the work.
    /// </summary>
    private void StartAutomationInvalidationTimer()
    {
      if (automationInvalidationTimer == null)
      {
        automationInvalidationTimerStartTime = DateTime.Now;
        automationInvalidationTimer = new Timer() { Interval = 500, };
        automationInvalidationTimer.Tick += new EventHandler(AutomationInvalidationTimer_Tick);
        automationInvalidationTimer.Start();
      }
      else
      {
        automationInvalidationTimerStartTime = DateTime.Now;
      }
    }

    /// <summary>
    /// Setting the same item again does nothing. Otherwise the old item gets its leave notification
    /// and the tooltip is cleared, then the new item gets its enter notification and supplies the
    /// tooltip text. Passing null just leaves.
    /// </summary>
    private void UpdateMouseEnteredElement(TreeViewItem value)
    {
      if (mouseEnteredTreeViewItem != value)
      {
        if (mouseEnteredTreeViewItem != null)
        {
          mouseEnteredTreeViewItem.OnMouseLeave(EventArgs.Empty);
          toolTip.SetToolTip(this, string.Empty);
        }

        mouseEnteredTreeViewItem = value;

        if (mouseEnteredTreeViewItem != null)
        {
          mouseEnteredTreeViewItem.OnMouseEnter(EventArgs.Empty);
          toolTip.SetToolTip(this, mouseEnteredTreeViewItem.ToolTipText);
        }
      }
    }
    #endregion Private methods

    #region Overridden methods

    /// <summary>
    /// Without this, WinForms treats the arrow keys as dialog navigation and OnKeyDown never sees
    /// them.
    /// </summary>
    protected override bool IsInputKey(Keys keyData)
    {
      switch (keyData)
      {
        case Keys.Up:
        case Keys.Down:
        case Keys.Left:
        case Keys.Right:
        case Keys.Shift:
        case Keys.Shift | Keys.Up:
        case Keys.Shift | Keys.Down:
          {
            return true;
          }
        default:
          {
            return base.IsInputKey(keyData);
          }
      }
    }

    /// <summary>
    /// Forwarded to the focused item, not the item under the pointer; OnMouseClick handles the item
    /// under the pointer.
    /// </summary>
    protected override void OnClick(EventArgs e)
    {
      base.OnClick(e);

      if (FocusedItem != null)
      {
        FocusedItem.OnClick(e);
      }
    }

    protected override void OnDoubleClick(EventArgs e)
    {
      base.OnDoubleClick(e);

      if (FocusedItem != null)
      {
        FocusedItem.OnDoubleClick(e);
      }
    }

    protected override void OnFontChanged(EventArgs e)
    {
      base.OnFontChanged(e);

      ItemHeight = base.FontHeight + HeightOffset;

      UpdateBoundsInternal();
      InvalidateInternal();
    }

    /// <summary>
    /// When nothing has focus, the first selected item in tree order receives it.
    /// </summary>
    protected override void OnGotFocus(EventArgs e)
    {
      base.OnGotFocus(e);
      if (FocusedItem == null && Items.Count > 0 && Selection.Length > 0)
      {
        FocusedItem = Selection[0];
      }

      this.InvalidateInternal();

      if (FocusedItem != null)
      {
        FocusedItem.OnWindowGotFocus(e);
      }
    }

    /// <summary>
    /// With no focused item, only Up or Down does anything: they focus and select the first root.
    /// Shift+arrow keeps the anchor from its first press and extends the range from it. Ctrl+arrow
    /// moves focus without changing the selection, and a plain arrow selects the newly focused
    /// item. Shift combined with another modifier falls through to the plain-arrow case.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      base.OnKeyDown(e);
      if (FocusedItem == null && Items.Count > 0)
      {
        if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
        {
          FocusedItem = Items[0];
          FocusedItem.Select();
        }
      }
      else if (FocusedItem != null)
      {
        switch (e.KeyCode)
        {
          case Keys.Up:
            {
              switch (e.Modifiers)
              {
                case Keys.Shift:
                  {
                    if (SelectionStartItem == null)
                    {
                      SelectionStartItem = FocusedItem;
                    }

                    FocusedPrevItem();
                    SelectRange(FocusedItem);
                    break;
                  }
                case Keys.Control:
                  {
                    FocusedPrevItem();
                    break;
                  }
                default:
                  {
                    FocusedPrevItem();
                    FocusedItem.Select();
                    break;
                  }
              }
              break;
            }
          case Keys.Down:
            {
              switch (e.Modifiers)
              {
                case Keys.Shift:
                  {
                    if (SelectionStartItem == null)
                    {
                      SelectionStartItem = FocusedItem;
                    }

                    FocusedNextItem();
                    SelectRange(FocusedItem);
                    break;
                  }
                case Keys.Control:
                  {
                    FocusedNextItem();
                    break;
                  }
                default:
                  {
                    FocusedNextItem();
                    FocusedItem.Select();
                    break;
                  }
              }
              break;
            }
          // Space toggles the focused item's membership in the selection without affecting other
          // selected items.
          case Keys.Space:
            {
              if (!FocusedItem.IsSelected)
              {
                FocusedItem.AddToSelection();
              }
              else
              {
                FocusedItem.Deselect();
              }
              break;
            }
          case Keys.Right:
          case Keys.Add:
            {
              FocusedItem.Expand();
              break;
            }
          case Keys.Left:
          case Keys.Subtract:
            {
              FocusedItem.Collapse();
              break;
            }
          case Keys.Multiply:
            {
              FocusedItem.ExpandAll();
              break;
            }
          default:
            {
              FocusedItem.OnKeyDown(e);
              break;
            }
        }
      }
    }

    protected override void OnKeyPress(KeyPressEventArgs e)
    {
      base.OnKeyPress(e);

      if (FocusedItem != null)
      {
        FocusedItem.OnKeyPress(e);
      }
    }

    protected override void OnKeyUp(KeyEventArgs e)
    {
      base.OnKeyUp(e);

      if (FocusedItem != null)
      {
        FocusedItem.OnKeyUp(e);
      }
    }

    /// <summary>
    /// If focus moved to a child of this control, the tree keeps its focused item, and the base
    /// handler does not run.
    /// </summary>
    protected override void OnLostFocus(EventArgs e)
    {
      if (!this.ContainsFocus)
      {
        base.OnLostFocus(e);
        UpdateMouseEnteredElement(null);
        this.Invalidate();

        if (FocusedItem != null)
        {
          FocusedItem.OnWindowLostFocus(e);
          FocusedItem.Focused = false;
        }
      }
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
      base.OnMouseClick(e);
      TreeViewHitTestInfo info = HitTest(e.X, e.Y, base.Bounds);
      if (info.Location != TreeViewHitTestLocations.None)
      {
        info.HitItem.OnMouseClick(e);
      }
    }

    protected override void OnMouseDoubleClick(MouseEventArgs e)
    {
      base.OnMouseDoubleClick(e);
      TreeViewHitTestInfo info = HitTest(e.X, e.Y, base.Bounds);
      if (info.Location != TreeViewHitTestLocations.None)
      {
        info.HitItem.OnMouseDoubleClick(e);
      }
    }

    /// <summary>
    /// The control takes keyboard focus first. A click on the plus/minus glyph only toggles
    /// expansion. Shift selects a range from the anchor, falling back to the focused item or the
    /// first root. Ctrl only moves focus and the anchor, and the selection is toggled on mouse up.
    /// Left and right clicks leave an already selected item selected, so a right-click keeps a
    /// multi-selection. A click on empty space without Ctrl clears focus.
    /// </summary>
    protected override void OnMouseDown(MouseEventArgs e)
    {
      base.OnMouseDown(e);
      base.Focus();

      TreeViewHitTestInfo tvhti = HitTest(e.X, e.Y, base.ClientRectangle);
      if (tvhti.Location != TreeViewHitTestLocations.None)
      {
        if (tvhti.Location == TreeViewHitTestLocations.PlusMinus)
        {
          if (tvhti.HitItem.IsExpanded)
          {
            tvhti.HitItem.Collapse();
          }
          else
          {
            tvhti.HitItem.Expand();
          }
        }
        else
        {
          switch (Control.ModifierKeys)
          {
            case Keys.Shift:
              {
                if (SelectionStartItem == null)
                {
                  if (FocusedItem == null && Items.Count > 0)
                  {
                    FocusedItem = Items[0];
                  }
                  SelectionStartItem = FocusedItem;
                }

                SelectRange(tvhti.HitItem);
                return;
              }
            case Keys.Control:
              {
                FocusedItem = tvhti.HitItem;
                SelectionStartItem = tvhti.HitItem;
                return;
              }
          }

          switch (e.Button)
          {
            case MouseButtons.Left:
              {
                SelectionStartItem = null;

                tvhti.HitItem.OnMouseDown(e);

                if (!tvhti.HitItem.IsSelected)
                {
                  tvhti.HitItem.Select();
                }

                if (!tvhti.HitItem.Focused)
                {
                  tvhti.HitItem.Focused = true;
                }
                break;
              }
            case MouseButtons.Right:
              {
                SelectionStartItem = null;

                tvhti.HitItem.OnMouseDown(e);

                if (!tvhti.HitItem.IsSelected)
                {
                  tvhti.HitItem.Select();
                }

                if (!tvhti.HitItem.Focused)
                {
                  tvhti.HitItem.Focused = true;
                }
                break;
              }
          }
        }
      }
      else if (Control.ModifierKeys != Keys.Control)
      {
        DeselectAll();
        FocusedItem = null;
      }
    }

    protected override void OnMouseHover(EventArgs e)
    {
      base.OnMouseHover(e);
      if (FocusedItem != null)
      {
        FocusedItem.OnMouseHover(e);
      }
    }

    protected override void OnMouseLeave(EventArgs e)
    {
      base.OnMouseLeave(e);
      UpdateMouseEnteredElement(null);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);
      TreeViewHitTestInfo info = HitTest(e.X, e.Y, base.Bounds);
      if (info.Location != TreeViewHitTestLocations.None && info.Location != TreeViewHitTestLocations.PlusMinus)
      {
        UpdateMouseEnteredElement(info.HitItem);
      }
    }

    /// <summary>
    /// Ctrl+left toggles the item: a selected item is deselected, and otherwise it is selected
    /// alone if nothing is selected or added to the selection if something is. A plain left release
    /// on the focused item within a multi-selection narrows the selection to that item, because
    /// mouse down left the selection unchanged.
    /// </summary>
    protected override void OnMouseUp(MouseEventArgs e)
    {
      base.OnMouseUp(e);
      TreeViewHitTestInfo info = this.HitTest(e.X, e.Y, base.Bounds);
      if (info.Location != TreeViewHitTestLocations.None)
      {
        if (e.Button == MouseButtons.Left)
        {
          if (Control.ModifierKeys == Keys.Control)
          {
            if (info.HitItem != null)
            {
              if (info.HitItem.IsSelected)
              {
                info.HitItem.Deselect();
              }
              else if (this.Selection.Length == 0)
              {
                info.HitItem.Select();
              }
              else
              {
                info.HitItem.AddToSelection();
              }
            }
          }
          else if (Control.ModifierKeys == Keys.None && Selection != null && Selection.Length > 1 && info.HitItem != null && info.HitItem.Focused)
          {
            info.HitItem.Select();
          }
        }

        if (info.HitItem != null)
        {
          info.HitItem.OnMouseUp(e);
        }
      }
    }

    /// <summary>
    /// The base class performs the scroll; items are then told their position changed.
    /// </summary>
    protected override void OnMouseWheel(MouseEventArgs e)
    {
      base.OnMouseWheel(e);

      SendScrollInfoToChildren();
      InvalidateInternal();
    }

    /// <summary>
    /// A bounds pass that was postponed because the control was not visible, or that is still
    /// pending, runs before drawing, so items never paint with stale layout.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      if (updateBoundsRequired)
      {
        UpdateBoundsInternal(true);
      }
      base.OnPaint(e);
      Items.OnPaint(e);
    }

    protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
    {
      base.OnPreviewKeyDown(e);

      if (FocusedItem != null)
      {
        FocusedItem.OnPreviewKeyDown(e);
      }
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);

      SendScrollInfoToChildren();
      InvalidateInternal();
    }

    /// <summary>
    /// Using the scroll bars takes keyboard focus as well.
    /// </summary>
    protected override void OnScroll(ScrollEventArgs se)
    {
      base.OnScroll(se);

      base.Focus();
      SendScrollInfoToChildren();
    }

    /// <summary>
    /// A UI Automation request for the root object is answered with this control's provider and
    /// does not reach the base handler. WM_CONTEXTMENU raises ContextMenuRequested and is still
    /// passed on to the base handler.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
      switch (m.Msg)
      {
        case WinMessages.WM_GETOBJECT:
          if (m.LParam.ToInt64() == WinMessages.UiaRootObjectId)
          {
            m.Result = AutomationInteropProvider.ReturnRawElementProvider(m.HWnd, m.WParam, m.LParam, UIAProvider);
            return;
          }
          break;
        case WinMessages.WM_CONTEXTMENU:
          OnContextMenuRequested(EventArgs.Empty);
          break;
      }

      base.WndProc(ref m);
    }

    #endregion Overriden methods
    /// <summary>
    /// Created on first request and reused for the life of the control.
    /// </summary>
    internal TreeViewUIAProvider UIAProvider
    {
      get { return uiaProvider ?? (uiaProvider = new TreeViewUIAProvider(this)); }
    }

    #region DllImports

    /// <summary>
    /// These native calls are used only by IsDCVisible, and only on Windows NT platforms.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    internal static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    internal static extern IntPtr GetDC(IntPtr hWnd);

    [DllImport("gdi32.dll", CharSet = CharSet.Auto)]
    internal static extern int GetClipBox(IntPtr hdc, out RECT lprc);

    #endregion DllImports
  }

  /// <summary>
  /// Result of hit-testing a point: the item hit, and which part of it.
  /// </summary>
  public class TreeViewHitTestInfo
  {
    #region Constructors

    internal TreeViewHitTestInfo()
    {
    }

    internal TreeViewHitTestInfo(TreeViewItem item, TreeViewHitTestLocations location)
    {
      HitItem = item;
      Location = location;
    }

    #endregion Constructors

    #region Static fields

    /// <summary>
    /// Shared instance returned when no root reports a hit. Its HitItem is null, so callers test
    /// Location before using HitItem.
    /// </summary>
    public static TreeViewHitTestInfo None = new TreeViewHitTestInfo(null, TreeViewHitTestLocations.None);

    #endregion Static fields

    #region Properties

    public TreeViewItem HitItem { get; private set; }

    public TreeViewHitTestLocations Location { get; private set; }

    #endregion Properties
  }
}
