using System;
using System.Drawing;
using System.Windows.Forms;
using torneTec.Common.Types.Visualization.TreeView;

namespace torneTec.Common.Types.TreeView
{
  /// <summary>
  /// How far a range selection (Shift+click) of the <see cref="TreeView"/> reaches.
  /// </summary>
  public enum SelectionMode
  {
    /// <summary>Every item between the two ends, collapsed or not.</summary>
    All,
    /// <summary>Only the items that are shown (not hidden by a collapsed parent).</summary>
    OnlyVisible,
    /// <summary>Only shown items at the indent level of the start item.</summary>
    OnlySameIndentLevel,
    /// <summary>Several items may be selected.</summary>
    Multiple,
  }

  /// <summary>
  /// Where a point hits an item of the <see cref="TreeView"/>.
  /// </summary>
  public enum TreeViewHitTestLocations
  {
    None,
    PlusMinus,
    Item,
  }

  /// <summary>
  /// Windows messages the <see cref="TreeView"/> handles.
  /// </summary>
  internal static class WinMessages
  {
    internal const int WM_GETOBJECT = 0x003D;
    internal const int WM_CONTEXTMENU = 0x007B;
    internal const int UiaRootObjectId = -25;
  }

  /// <summary>
  /// One item of the owner-drawn <see cref="TreeView"/>: its children, expansion, selection,
  /// focus and the bounds it is painted in. Derived classes paint the content in
  /// <see cref="OnPaint"/>; the item paints its plus/minus glyph and selection itself.
  /// </summary>
  public abstract class TreeViewItem
  {
    private const int GlyphSize = 9;

    private bool isExpanded;
    private bool isSelected;
    private bool focused;
    private bool visible = true;
    // Held as object: the UI automation assemblies are loaded only when a provider is asked for.
    private object uiaProvider;

    protected TreeViewItem()
    {
      Items = new TreeViewItemCollection(null, this);
    }

    /// <summary>Raised when the item's selection or focus changes.</summary>
    public event EventHandler<SelectionStateChangedEventArgs> SelectionStateChanged;

    /// <summary>The child items.</summary>
    public TreeViewItemCollection Items { get; }

    /// <summary>The tree view that shows the item, or null.</summary>
    public TreeView OwningTree { get; internal set; }

    /// <summary>The collection that holds the item.</summary>
    public TreeViewItemCollection OwningCollection { get; internal set; }

    /// <summary>The parent item, or null for a top-level item.</summary>
    public TreeViewItem Parent => OwningCollection?.OwningItem;

    public TreeViewItem NextSibling { get; internal set; }

    public TreeViewItem PrevSibling { get; internal set; }

    /// <summary>Name of the item, shown to UI automation.</summary>
    public string Name { get; set; }

    /// <summary>Tool tip shown while the mouse is over the item.</summary>
    public string ToolTipText { get; set; }

    /// <summary>Width the item's content needs at least.</summary>
    public int MinimumWidth { get; set; }

    /// <summary>Depth of the item: 0 for a top-level item.</summary>
    public int IndentLevel => Parent == null ? 0 : Parent.IndentLevel + 1;

    public bool Visible
    {
      get => visible;
      set
      {
        if (visible != value)
        {
          visible = value;
          OwningTree?.UpdateBoundsInternal();
          OwningTree?.InvalidateInternal();
        }
      }
    }

    /// <summary>Whether no collapsed ancestor hides the item.</summary>
    public bool IsVisibleByExpandState => Parent == null || (Parent.IsExpanded && Parent.Visible && Parent.IsVisibleByExpandState);

    public bool IsExpanded => isExpanded;

    public bool IsSelected => isSelected;

    /// <summary>Whether the item has the keyboard focus of its tree view.</summary>
    public bool Focused
    {
      get => focused;
      set
      {
        if (focused != value)
        {
          focused = value;
          if (OwningTree != null)
          {
            if (value)
            {
              OwningTree.FocusedItem = this;
            }
            else if (OwningTree.FocusedItem == this)
            {
              OwningTree.FocusedItem = null;
            }
            OwningTree.InvalidateInternal(Bounds);
          }
          OnSelectionStateChanged(new SelectionStateChangedEventArgs(isSelected, focused));
        }
      }
    }

    /// <summary>Whether the tree view that shows the item has the focus.</summary>
    public bool WindowFocused => OwningTree != null && OwningTree.ContainsFocus;

    /// <summary>Content area in unscrolled coordinates.</summary>
    internal Rectangle InternalBounds { get; private set; }

    /// <summary>Content area with the plus/minus glyph in unscrolled coordinates.</summary>
    internal Rectangle InternalBoundsWithGlyph { get; private set; }

    /// <summary>Content area in client coordinates of the tree view.</summary>
    public Rectangle Bounds => Scrolled(InternalBounds);

    /// <summary>Content area with the glyph in client coordinates.</summary>
    public Rectangle BoundsWithGlyph => Scrolled(InternalBoundsWithGlyph);

    /// <summary>The area of the item and its shown children in client coordinates.</summary>
    public Rectangle BoundsWithChild
    {
      get
      {
        int height = ItemHeight;
        if (isExpanded)
        {
          foreach (TreeViewItem child in Items)
          {
            if (child.Visible)
            {
              height += child.BoundsWithChild.Height;
            }
          }
        }
        Rectangle glyph = BoundsWithGlyph;
        return new Rectangle(glyph.X, glyph.Y, Math.Max(glyph.Width, OwningTree?.MaxContentWidth ?? 0), height);
      }
    }

    /// <summary>The next item in tree order (first child, next sibling, or a parent's next sibling).</summary>
    public TreeViewItem NextItem
    {
      get
      {
        if (Items.Count > 0)
        {
          return Items[0];
        }
        for (TreeViewItem item = this; item != null; item = item.Parent)
        {
          if (item.NextSibling != null)
          {
            return item.NextSibling;
          }
        }
        return null;
      }
    }

    /// <summary>The next shown item below this one.</summary>
    public TreeViewItem NextVisibleItem
    {
      get
      {
        if (isExpanded)
        {
          foreach (TreeViewItem child in Items)
          {
            if (child.Visible)
            {
              return child;
            }
          }
        }
        for (TreeViewItem item = this; item != null; item = item.Parent)
        {
          for (TreeViewItem sibling = item.NextSibling; sibling != null; sibling = sibling.NextSibling)
          {
            if (sibling.Visible)
            {
              return sibling;
            }
          }
        }
        return null;
      }
    }

    /// <summary>The shown item above this one.</summary>
    public TreeViewItem PrevVisibleItem
    {
      get
      {
        for (TreeViewItem sibling = PrevSibling; sibling != null; sibling = sibling.PrevSibling)
        {
          if (sibling.Visible)
          {
            return sibling.LastVisibleDescendant();
          }
        }
        return Parent;
      }
    }

    internal TreeViewItemUIAProvider UIAProvider => (TreeViewItemUIAProvider)(uiaProvider ?? (uiaProvider = new TreeViewItemUIAProvider(this)));

    private int ItemHeight => OwningTree?.ItemHeight ?? 17;

    public void Expand()
    {
      SetExpanded(true);
    }

    public void Collapse()
    {
      SetExpanded(false);
    }

    public void ExpandAll()
    {
      isExpanded = Items.Count > 0;
      foreach (TreeViewItem child in Items)
      {
        child.ExpandAll();
      }
      LayoutChanged();
    }

    public void CollapseAll()
    {
      isExpanded = false;
      foreach (TreeViewItem child in Items)
      {
        child.CollapseAll();
      }
      LayoutChanged();
    }

    /// <summary>Expands the item and its descendants down to <paramref name="level"/> levels below it.</summary>
    public void ExpandToLevel(int level)
    {
      if (level > 0)
      {
        isExpanded = Items.Count > 0;
        foreach (TreeViewItem child in Items)
        {
          child.ExpandToLevel(level - 1);
        }
      }
      LayoutChanged();
    }

    /// <summary>The tree control that shows the item (null while it is not in a tree).</summary>
    public System.Windows.Forms.Control ContainerControl => OwningTree;

    /// <summary>Repaints the item in its tree.</summary>
    public void Invalidate()
    {
      OwningTree?.InvalidateInternal(Bounds);
    }

    /// <summary>Removes the item from the collection that holds it.</summary>
    public void Remove()
    {
      OwningCollection?.Remove(this);
    }

    /// <summary>Makes this the only selected item of its tree.</summary>
    public virtual void Select()
    {
      OwningTree?.DeselectAll(this);
      SetSelected(true);
    }

    /// <summary>Selects the item and keeps the other selected items.</summary>
    public virtual void AddToSelection()
    {
      SetSelected(true);
    }

    public virtual void Deselect()
    {
      SetSelected(false);
    }

    /// <summary>Deselects the item and, if <paramref name="recursive"/>, its descendants.</summary>
    public void Deselect(bool recursive)
    {
      Deselect(recursive, null);
    }

    /// <summary>Deselects the item and its descendants except <paramref name="ignoredItem"/>.</summary>
    public void Deselect(bool recursive, TreeViewItem ignoredItem)
    {
      if (this != ignoredItem)
      {
        SetSelected(false);
      }
      if (recursive)
      {
        foreach (TreeViewItem child in Items)
        {
          child.Deselect(true, ignoredItem);
        }
      }
    }

    /// <summary>Finds the part of this item or its shown children at a client point.</summary>
    public TreeViewHitTestInfo HitTest(int x, int y)
    {
      Rectangle glyph = BoundsWithGlyph;
      if (y >= glyph.Top && y < glyph.Top + ItemHeight)
      {
        if (Items.Count > 0 && x >= glyph.Left && x < Bounds.Left)
        {
          return new TreeViewHitTestInfo(this, TreeViewHitTestLocations.PlusMinus);
        }
        if (x >= Bounds.Left && x < Bounds.Right)
        {
          return new TreeViewHitTestInfo(this, TreeViewHitTestLocations.Item);
        }
        return TreeViewHitTestInfo.None;
      }
      if (isExpanded)
      {
        foreach (TreeViewItem child in Items)
        {
          if (child.Visible)
          {
            TreeViewHitTestInfo info = child.HitTest(x, y);
            if (info.Location != TreeViewHitTestLocations.None)
            {
              return info;
            }
          }
        }
      }
      return TreeViewHitTestInfo.None;
    }

    /// <summary>Lays out the item below its previous shown sibling or its parent, then its children.</summary>
    internal void UpdateBounds()
    {
      int y = 0;
      TreeViewItem prev = PrevSibling;
      while (prev != null && !prev.Visible)
      {
        prev = prev.PrevSibling;
      }
      if (prev != null)
      {
        y = prev.InternalBounds.Y + prev.BoundsWithChild.Height;
      }
      else if (Parent != null)
      {
        y = Parent.InternalBounds.Y + ItemHeight;
      }

      int indentWidth = OwningTree?.IndentWidth ?? 15;
      int glyphX = IndentLevel * indentWidth;
      int contentX = glyphX + indentWidth;
      InternalBoundsWithGlyph = new Rectangle(glyphX, y, indentWidth + MinimumWidth, ItemHeight);
      InternalBounds = new Rectangle(contentX, y, MinimumWidth, ItemHeight);

      if (OwningTree != null && IsVisibleByExpandState)
      {
        OwningTree.MaxContentWidth = Math.Max(OwningTree.MaxContentWidth, InternalBounds.Right);
      }

      foreach (TreeViewItem child in Items)
      {
        if (child.Visible)
        {
          child.UpdateBounds();
        }
      }
    }

    /// <summary>Paints the glyph, the selection, the content and then the shown children.</summary>
    internal void OnPaintInternal(PaintEventArgs e)
    {
      if (Items.Count > 0)
      {
        Rectangle glyph = BoundsWithGlyph;
        var box = new Rectangle(glyph.X + ((Bounds.Left - glyph.X - GlyphSize) / 2), glyph.Y + ((ItemHeight - GlyphSize) / 2), GlyphSize - 1, GlyphSize - 1);
        e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
        int middle = box.Y + (box.Height / 2);
        e.Graphics.DrawLine(SystemPens.ControlText, box.X + 2, middle, box.Right - 2, middle);
        if (!isExpanded)
        {
          int center = box.X + (box.Width / 2);
          e.Graphics.DrawLine(SystemPens.ControlText, center, box.Y + 2, center, box.Bottom - 2);
        }
      }

      OnPaintBackground(e);
      OnPaint(e);
      if (focused && WindowFocused)
      {
        ControlPaint.DrawFocusRectangle(e.Graphics, Bounds);
      }

      if (isExpanded)
      {
        Items.OnPaint(e);
      }
    }

    /// <summary>Paints the item's content in <see cref="Bounds"/>.</summary>
    protected internal abstract void OnPaint(PaintEventArgs e);

    /// <summary>Paints the selection background of the item.</summary>
    protected virtual void OnPaintBackground(PaintEventArgs e)
    {
      if (isSelected)
      {
        e.Graphics.FillRectangle(WindowFocused ? SystemBrushes.Highlight : SystemBrushes.Control, Bounds);
      }
    }

    protected internal virtual void OnParentScroll() { }

    protected internal virtual void OnClick(EventArgs e) { }

    protected internal virtual void OnDoubleClick(EventArgs e) { }

    protected internal virtual void OnMouseClick(MouseEventArgs e) { }

    protected internal virtual void OnMouseDoubleClick(MouseEventArgs e) { }

    protected internal virtual void OnMouseDown(MouseEventArgs e) { }

    protected internal virtual void OnMouseUp(MouseEventArgs e) { }

    protected internal virtual void OnMouseEnter(EventArgs e) { }

    protected internal virtual void OnMouseLeave(EventArgs e) { }

    protected internal virtual void OnMouseHover(EventArgs e) { }

    protected internal virtual void OnKeyDown(KeyEventArgs e) { }

    protected internal virtual void OnKeyUp(KeyEventArgs e) { }

    protected internal virtual void OnKeyPress(KeyPressEventArgs e) { }

    protected internal virtual void OnPreviewKeyDown(PreviewKeyDownEventArgs e) { }

    protected internal virtual void OnWindowGotFocus(EventArgs e) { }

    protected internal virtual void OnWindowLostFocus(EventArgs e) { }

    protected virtual void OnSelectionStateChanged(SelectionStateChangedEventArgs e)
    {
      SelectionStateChanged?.Invoke(this, e);
    }

    private void SetExpanded(bool value)
    {
      if (isExpanded != value && (Items.Count > 0 || !value))
      {
        isExpanded = value;
        LayoutChanged();
      }
    }

    private void SetSelected(bool value)
    {
      if (isSelected != value)
      {
        isSelected = value;
        if (value && OwningTree != null)
        {
          OwningTree.DeselectAllNecessary = true;
        }
        OwningTree?.InvalidateInternal(Bounds);
        OnSelectionStateChanged(new SelectionStateChangedEventArgs(isSelected, focused));
      }
    }

    private void LayoutChanged()
    {
      if (OwningTree != null)
      {
        OwningTree.MaxContentWidth = 0;
        OwningTree.UpdateBoundsInternal();
        OwningTree.InvalidateInternal();
      }
    }

    private TreeViewItem LastVisibleDescendant()
    {
      if (isExpanded)
      {
        for (int i = Items.Count - 1; i >= 0; i--)
        {
          if (Items[i].Visible)
          {
            return Items[i].LastVisibleDescendant();
          }
        }
      }
      return this;
    }

    private Rectangle Scrolled(Rectangle rectangle)
    {
      if (OwningTree == null)
      {
        return rectangle;
      }
      Point scroll = OwningTree.AutoScrollPosition;
      return new Rectangle(rectangle.X + scroll.X, rectangle.Y + scroll.Y, rectangle.Width, rectangle.Height);
    }
  }
}
