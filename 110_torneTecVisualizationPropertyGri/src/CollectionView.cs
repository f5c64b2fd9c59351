/*
 * Shows a collection property as a table inside the property grid. It draws a row of header cells,
 * with an optional leading description header, then one row view per collection element, and a
 * horizontal scroll bar hosted on the core control when the columns are wider than the visible
 * area. Update rebuilds the headers, rows and scroll bar from the property container, and sorts
 * the rows by a sort mode kept per property path in a static dictionary that every instance
 * shares. UpdateBounds lays things out in a fixed order: bottom-of-view state, header cells, base
 * row layout, then the scroll bar. Adding, moving and removing items, and the container's
 * CollectionChanged event, all lead to UpdateContainerAndView. That method disposes the rows,
 * refreshes the container and rebuilds the view while change handling is locked.
 */
namespace torneTec.Visualization.PropertyGrid
{    
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using torneTec.Visualization;
    using torneTec.Visualization.PropertyGrid.ContextMenu;

    /// <summary>
    /// A view class for displaying a collection (e.g. a list of images).
    /// </summary>
    internal sealed class CollectionView : ElementsView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionView"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public CollectionView(ElementViewContext context)
            : base(context)
        {
            SelectionBordeStyle = ButtonBorderStyle.Dotted;

            // Subscribes to the container's CollectionChanged; RegisterEvents unsubscribes first,
            // so calling it again from Update does not attach the handler twice.
            RegisterEvents();
        }

        #region Members

        /// <summary>
        /// Sort modes are keyed by the property's Path and the dictionary is static, so a chosen
        /// sort survives a rebuild of the view and is shared by every view showing a property with
        /// the same path. Item1 is the column index, counting the description column as 0 when it
        /// is visible, and Item2 is the direction.
        /// </summary>
        private static readonly Dictionary<string, Tuple<int, RowSortMode>> CollectionElementSort = new Dictionary<string, Tuple<int, RowSortMode>>();

        /// <summary>
        /// The last scroll value of the scroll bar.
        /// </summary>
        private int lastScrollValue = -1;

        /// <summary>
        /// Index of the selected column.
        /// </summary>
        private int selectedColummIndex = -1;

        #endregion

        #region Properties

        /// <summary>
        /// When the table is expanded and its columns overflow the visible width, one default
        /// element height is reserved below the rows for the scroll bar. Example: with height 20,
        /// client bottom 400 and last row bottom 350, the gap of 50 is at least 40. If that last
        /// row is also the last visible element, UpdateScrollbar docks the bar at the client
        /// bottom, so the base footer height is kept instead.
        /// </summary>
        protected override int FooterHeight
        {
            get
            {
                int returnValue = base.FooterHeight;
                Core core = this.Core;
                if (core != null && this.IsExpanded && this.ScrollBar != null)
                {
                    if (this.RightBound > core.VisibleBounds.Width)
                    {
                        returnValue = core.DefaultElementHeight;
                        ElementView lastChild = this.Children.LastOrDefault();
                        ElementView lastVisibleElement = core.VisibleElements.LastOrDefault();
                        if (lastChild != null && lastChild == lastVisibleElement)
                        {
                            if (core.ClientRectangle.Bottom - lastChild.Bounds.Bottom >= 2 * core.DefaultElementHeight)
                            {
                                returnValue = base.FooterHeight;
                            }
                        }
                    }
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the scrollbar of the collection view is on the bottom.
        /// </summary>
        /// <value>
        /// <c>true</c> if scrollbar is on the bottom; otherwise, <c>false</c>.
        /// </value>
        private bool IsScrollbarOnBottom { get; set; }
        
        /// <summary>
        /// The flag is reset first, then set only when the last element the core currently shows is
        /// one of this table's rows. UpdateScrollbar then docks the bar at the bottom of the client
        /// area instead of under the table. It reads the visible elements of the previous layout,
        /// so UpdateBounds calls it before any bounds change.
        /// </summary>
        private void UpdateScrollbarOnBottomState()
        {
            Core core = this.Core;
            if (core != null)
            {
                this.IsScrollbarOnBottom = false;
                List<ElementView> children = this.Children;
                if (core != null && children != null)
                {
                    IEnumerable<ElementView> visibleElements = core.VisibleElements;
                    if (visibleElements != null)
                    {
                        ElementView lastVisibleElement = visibleElements.LastOrDefault();
                        if (lastVisibleElement != null)
                        {
                            this.IsScrollbarOnBottom = children.Contains(lastVisibleElement);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the bounds of the scollbar.
        /// </summary>
        private void UpdateScrollbar()
        {
            Core core = this.Core;
            HScrollBar scrollbar = this.ScrollBar;
            if (core == null || scrollbar == null)
            {
                return;
            }

            // The bar is only shown when the table is expanded, its columns overflow the visible
            // width, and its header starts inside the client height. In every other case the else
            // branch hides it.
            if (((this.IsExpanded && this.OverlapSpace > 0) && this.Bounds.Y + this.HeaderHeight <= core.ClientSize.Height))
            {
                // The bar is one default element height tall. It sits in the footer space reserved
                // by FooterHeight at the bottom of the view's bounds, indented by LeftMargin.
                int verticalScrollbarHeight = core.DefaultElementHeight;
                int left = this.Bounds.X + this.LeftMargin;
                int width = core.VisibleBounds.Width - left;
                Rectangle location = new Rectangle(left, this.Bounds.Bottom - verticalScrollbarHeight + 1, width - 2, verticalScrollbarHeight - 1);
                // If the bar would fall below the client area, or the table runs to the bottom of
                // the visible elements, it is moved to the client bottom and spans the full
                // visible width from X 0.
                if (location.Bottom > core.ClientSize.Height || this.IsScrollbarOnBottom)
                {
                    location.Y = core.ClientSize.Height - location.Height;
                    location.X = 0;
                    location.Width = core.VisibleBounds.Width;
                }

                scrollbar.Bounds = location;
                scrollbar.Visible = true;
                scrollbar.Minimum = 0;
                // WinForms lets the user reach at most Maximum - LargeChange + 1. Example: visible
                // width 500 and RightBound 800 give overlap 300, Maximum 800 and LargeChange 500,
                // so values run from 0 to 301.
                scrollbar.Maximum = core.VisibleBounds.Width + this.OverlapSpace;
                scrollbar.LargeChange = Math.Max(0, core.VisibleBounds.Width);

                // Correct the column visible space of the scrollbar.
                int diff = core.VisibleBounds.Width + this.HorizontalScrollOffset - this.RightBound;
                // RightBound is measured unscrolled, so a diff above 1 means the current offset
                // shows empty space past the last column, for example after columns shrank.
                // Example: width 500, offset 200 and RightBound 600 give diff 100, and Value drops
                // to 100 so the last column ends at the right edge.
                if (diff > 1)
                {
                    scrollbar.Value = Math.Max(0, scrollbar.Value - diff);
                }
            }
            else if (scrollbar.Visible)
            {
                // Once the bar is hidden, HorizontalScrollOffset reads 0, because it ignores
                // invisible bars.
                this.ScrollBar.Visible = false;
                return;
            }
        }

        /// <summary>
        /// Gives the full table width in unscrolled coordinates: the right edge of the first row's
        /// last cell plus the current scroll offset. It is 0 when there are no rows or cells.
        /// </summary>
        private int RightBound
        {
            get
            {
                List<ElementView> items = this.Children;
                if (items != null && items.Count > 0)
                {
                    CollectionElementView firstRow = items[0] as CollectionElementView;
                    List<ValueElementView> cellsFirstRow = firstRow.Cells;
                    if (cellsFirstRow != null && firstRow != null && cellsFirstRow.Count > 0)
                    {
                        ValueElementView lastCell = cellsFirstRow[cellsFirstRow.Count - 1];
                        if (lastCell != null)
                        {
                            return lastCell.Bounds.Right + this.HorizontalScrollOffset;
                        }
                    }
                }

                return 0;
            }
        }

        /// <summary>
        /// The number of pixels by which the columns extend past the visible width, never negative.
        /// Example: RightBound 800 and width 500 give 300; if everything fits, it is 0 and the bar
        /// stays hidden.
        /// </summary>
        private int OverlapSpace
        {
            get
            {
                Core core = this.Core;
                return Math.Max(0, this.RightBound - ((core != null) ? core.VisibleBounds.Width : 0));
            }
        }
        
        /// <summary>
        /// Sets the bounds of the column header.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="proposedSize">The proposed size.</param>
        private void UpdateHeaderBounds(Point location, Size proposedSize)
        {
            if (this.Core == null)
            {
                return;    
            }

            var bounds = new Rectangle(location, proposedSize);
            // Header cells use ProposedHeight rather than the proposed size's height.
            bounds.Height = this.ProposedHeight;

            var items = this.Children;
            var cells = this.HeaderCells;
            if (items != null && cells != null)
            {
                if (this.IsExpanded && items.Count > 0)
                {
                    if (cells.Count > 0)
                    {
                        // A single header cell spans the whole proposed width.
                        if (cells.Count == 1)
                        {
                            bounds.Width = proposedSize.Width;
                            cells[0].UpdateBounds(bounds);
                        }
                        else
                        { 
                            // Calculate the width maximal width. From the complete width the horizontal scroll offset needs to be substract.
                            // Otherwise the headers size will be adjusted based on the width of all columns combined.
                            // That effect causes that the header column doesn't resize correctly.
                            foreach (CollectionHeaderElementView headerCell in cells)
                            {
                                // Each header takes its preferred width and X moves on by that
                                // width. After the fixed first header, X is moved left by the
                                // scroll offset, so the first column stays put while the others
                                // scroll. Example: first width 100 and offset 50 put the second
                                // header at X 50, partly under the first; DrawContent paints the
                                // first header last to cover it.
                                bounds.Width = headerCell.PreferredWidth;
                                headerCell.UpdateBounds(bounds);
                                bounds.X += (int)headerCell.Bounds.Width;
                                if (headerCell is CollectionFirstHeaderElementView)
                                {
                                    bounds.X -= this.HorizontalScrollOffset;
                                }
                            }
                        }
                    }
                }
                else if (cells.Count > 0)
                {
                    // When the table is collapsed or has no rows, only the first header is laid
                    // out, across the full proposed width.
                    var headerCell = cells[0];
                    bounds.Width = proposedSize.Width;
                    headerCell.UpdateBounds(bounds);
                }
            }
        }

        /// <summary>
        /// Gets the header cells.
        /// </summary>
        public List<CollectionHeaderElementView> HeaderCells { get; private set; }

        /// <summary>
        /// Returns the scroll bar value only while the bar is visible, otherwise 0, and never a
        /// negative value.
        /// </summary>
        public int HorizontalScrollOffset
        {
            get
            {
                int returnValue = 0;
                HScrollBar scrollbar = this.ScrollBar;
                if (scrollbar != null && scrollbar.Visible)
                {
                    returnValue = this.ScrollBar.Value;
                }

                returnValue = Math.Max(0, returnValue);
                return returnValue;
            }
        }

        /// <summary>
        /// Gets the scrollbar.
        /// </summary>
        public HScrollBar ScrollBar { get; private set; }

        /// <summary>
        /// Uses the container's PreferredHeight unless the view is hidden, in which case the base
        /// height applies.
        /// </summary>
        protected override int HeaderHeight
        {
            get
            {
                CollectionPropertyContainer property = this.Property;
                if (property != null && !this.IsHidden)
                {
                    return property.PreferredHeight;
                }

                return base.HeaderHeight;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the collection is sortable by its elements.
        /// </summary>
        internal bool IsViewSortable
        {
            get
            {
                CollectionPropertyContainer property = this.Property;
                List<ElementView> items = this.Children;
                // A view counts as sortable only when the container allows it and at least one row
                // exists, so an empty table never reports a sort mode.
                return items != null && ((property != null) && (property.IsViewSortable && items.Count > 0));
            }
        }

        /// <summary>
        /// Gets the collection property container of this view.
        /// </summary>
        internal CollectionPropertyContainer Property
        {
            get
            {
                ElementViewContext context = this.Context;
                // Null when there is no context or its property is not a collection container;
                // most members check for this case.
                return (context == null) ? null : context.Property as CollectionPropertyContainer;
            }
        }
        
        /// <summary>
        /// Gets or sets the collection element sort mode.
        /// </summary>
        /// <remarks>Items1: use collection element index of the property (+1 if description column exists), -1 -> description element</remarks>
        /// <remarks>Items2: use ascending or descending.</remarks>
        internal Tuple<int, RowSortMode> RowSortMode
        {
            get
            {
                // Returns null while the view is not sortable, even when a mode is stored for the
                // path; the setter always writes to the shared dictionary.
                return this.IsViewSortable ? GetRowSortMode(this.Property.Path) : null;
            }

            set
            {
                SetRowSortMode(this.Property.Path, value.Item1, value.Item2);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the index of the selected column.
        /// </summary>
        internal int IndexOfSelectedColumn
        {
            get
            {
                return this.selectedColummIndex;
            }

            set
            {
                var property = this.Property;
                if (property != null)
                {
                    // -1 stands for the description column, so it is allowed only when that column
                    // is visible; otherwise the minimum is 0. Example: -5 becomes -1 with a
                    // description column and 0 without one. The footer text and the painting are
                    // then refreshed.
                    value = property.IsCollectionElementDescriptionVisible ? Math.Max(-1, value) : Math.Max(0, value);
                    this.selectedColummIndex = value;
                    if (this.Core != null)
                    {
                        this.Core.UpdateFooterText();
                    }

                    this.Invalidate();
                }
            }
        }

        internal override bool HasMatchingChildren
        {
            get
            {
                // Besides matching children, the view also counts as matching when any header
                // cell, exposed through Items, matches the search.
                bool returnValue = base.HasMatchingChildren;
                if (!returnValue)
                {
                    List<ISearchBarSearchItem> items = this.Items;
                    returnValue = items != null && items.Any(item => item.Matching);
                }

                return returnValue;
            }
        }

        internal override bool ElementIsSearchHighlighted
        {
            get
            {
                // The view's search highlight follows its first header cell and is false when no
                // header cell exists.
                return this.HeaderCells.FirstOrDefault()?.ElementIsSearchHighlighted ?? false;
            }
        }

        internal override bool GlyphIsSearchHighlighted
        {
            get
            {
                return this.HeaderCells.FirstOrDefault()?.GlyphIsSearchHighlighted ?? false;
            }
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Returns null when no mode was stored for the key.
        /// </summary>
        private static Tuple<int, RowSortMode> GetRowSortMode(string key)
        {
            Tuple<int, RowSortMode> sortMode;
            if (!CollectionElementSort.TryGetValue(key, out sortMode))
            {
                return null;
            }

            return sortMode;
        }

        /// <summary>
        /// Inserts a new tuple or replaces the stored one, so each path keeps exactly one entry.
        /// </summary>
        private static void SetRowSortMode(string key, int index, RowSortMode sortMode)
        {
            if (CollectionElementSort.ContainsKey(key))
            {
                CollectionElementSort[key] = new Tuple<int, RowSortMode>(index, sortMode);
                return;
            }

            CollectionElementSort.Add(key, new Tuple<int, RowSortMode>(index, sortMode));
        }

        /// <summary>
        /// Sets the bounds of the element and updates all child elements that depend on the bounds.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="proposedSize">The proposed size.</param>
        public override void UpdateBounds(Point location, Size proposedSize)
        {
            // A collapsed table never shows its scroll bar.
            if (!this.IsExpanded && this.ScrollBar != null)
            {
                this.ScrollBar.Visible = false;
            }

            // Note!! Order is significant.
            this.UpdateScrollbarOnBottomState();
            // The header cells are placed before the base lays out the rows. The scroll bar comes
            // last because it needs the final Bounds and the row cell positions behind RightBound.
            // The bottom state just before uses the visible elements of the previous layout.
            this.UpdateHeaderBounds(location, proposedSize);
            base.UpdateBounds(location, proposedSize);
            this.UpdateScrollbar();
        }

        /// <summary>
        /// Frees all resources occupied from this element.
        /// </summary>
        public override void Dispose()
        {
            // Detaches the container handler, unhooks and removes the scroll bar from the core's
            // controls, then disposes the header cells and the container.
            base.Dispose();
            this.UnregisterEvents();

            if (this.ScrollBar != null)
            {
                this.ScrollBar.ValueChanged -= this.ScrollBar_Scroll;
                this.ScrollBar.MouseEnter -= this.ScrollBar_MouseEnter;
                this.Core.Controls.Remove(this.ScrollBar);
                this.ScrollBar = null;
            }

            foreach (CollectionHeaderElementView headerCell in this.HeaderCells)
            {
                headerCell.Dispose();
            }

            this.Property.Dispose();
        }

        protected override void DrawContent(PaintEventArgs e)
        {
            // Nothing is drawn when the view lies fully outside the area being repainted.
            if (!this.Bounds.IntersectsWith(e.ClipRectangle))
            {
                return;
            }

            var headerCells = this.HeaderCells;
            if (headerCells != null)
            {
                if (this.IsExpanded)
                {
                    if (headerCells.Count > 0)
                    {
                        var firstHeaderCell = headerCells[0];
                        if (firstHeaderCell != null)
                        {
                            // Scrolled header cells are drawn first and the fixed first header
                            // last, so it paints over any columns shifted underneath it by the
                            // scroll offset.
                            foreach (CollectionHeaderElementView headerCell in headerCells.Where(c => !(c is CollectionFirstHeaderElementView)))
                            {
                                headerCell.Draw(e);
                            }

                            firstHeaderCell.Draw(e);
                        }
                    }

                    int count = this.Children.Count;
                    if (count == 0)
                    {
                        return;
                    }

                    // First visible item to draw
                    int i = 0;
                    // Skips the rows above the clip rectangle.
                    while (i < count && !this.Children[i].Bounds.IntersectsWith(e.ClipRectangle))
                    {
                        ++i;
                    }  

                    while(i < this.Children.Count)
                    {
                        var item = this.Children[i];
                        if (!item.IsFiltered)
                        {
                            // Filtered rows are skipped. The loop stops at the first unfiltered
                            // row with non-empty bounds outside the clip, which assumes the rows
                            // after it are also below the clip. Rows with empty bounds are still
                            // drawn.
                            if (!item.Bounds.IsEmpty && !item.Bounds.IntersectsWith(e.ClipRectangle))
                            {
                                return;
                            }

                            item.Draw(e);
                        }

                        ++i;
                    }                     
                }
                else if (headerCells.Count > 0)
                {
                    // A collapsed table draws only its first header cell.
                    var headerCell = headerCells[0];
                    if (headerCell != null)
                    {
                        headerCell.Draw(e);
                    }
                }
            }
        }

        public override ContextMenuStrip GetContexteMenu(Point p)
        {
            // A deactivated container gets no context menu.
            if (this.Property.IsDeactivated)
            {
                return null;
            }

            ContexteMenuTable contexteMenu = new ContexteMenuTable() { Table = this };
            int index = -1;
            // Ends as the index of the last selected row, or -1 when no row is selected; Remove is
            // then hidden.
            foreach (CollectionElementView row in this.Children.Cast<CollectionElementView>().Where(row => row.IsSelected))
            {
                index = row.Index;
            }

            if (!this.Property.IsAddingSupported)
            {
                contexteMenu.toolStripMenuItemAdd.Visible = false;
            }

            if (!this.Property.IsRemovingSupported || index == -1)
            {
                contexteMenu.toolStripMenuItemRemove.Visible = false;
            }

            if (!this.Property.IsMovingSupported)
            {
                contexteMenu.toolStripMenuItemDown.Visible = false;
                contexteMenu.toolStripMenuItemUp.Visible = false;
            }

            // The separator belongs to the move items, so it is hidden when both are hidden.
            if (!(contexteMenu.toolStripMenuItemDown.Visible || contexteMenu.toolStripMenuItemUp.Visible))
            {
                contexteMenu.toolStripSeparator.Visible = false;
            }

            return contexteMenu;
        }

        /// <summary>
        /// Handles the KeyDown event.
        /// </summary>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        public override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // The Insert key adds an element only when the container is active and supports
            // adding; the event is then marked handled.
            if (!this.Property.IsDeactivated && e.KeyCode == Keys.Insert && this.Property.IsAddingSupported)
            {
                e.Handled = true;
                this.AddNewItem();
            }
        }

        public override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Mouse down and mouse up go to every header cell under the pointer, while mouse move
            // goes to the first such cell only.
            foreach (CollectionHeaderElementView headerCell in this.HeaderCells.Where(headerCell => headerCell.Bounds.Contains(e.X, e.Y)))
            {
                headerCell.OnMouseDown(e);
            }
        }

        public override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            foreach (CollectionHeaderElementView headerCell in this.HeaderCells.Where(headerCell => headerCell.Bounds.Contains(e.X, e.Y)))
            {
                headerCell.OnMouseMove(e);
                break;
            }
        }

        public override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            foreach (CollectionHeaderElementView headerCell in this.HeaderCells.Where(headerCell => headerCell.Bounds.Contains(e.X, e.Y)))
            {
                headerCell.OnMouseUp(e);
            }
        }

        public override ElementView QueryHitPoint(int x, int y)
        {
            ElementView result = null;
            if (this.Bounds.Contains(x, y))
            {
                foreach (CollectionHeaderElementView cell in this.HeaderCells)
                {
                    // A 6-pixel band over each header's right edge, spanning the full height of
                    // the view, gives a new splitter view for that cell. Example: a right edge at
                    // 200 covers x 197 to 202. These bands take priority over cells and rows.
                    Rectangle extendedCellBound = new Rectangle(cell.Bounds.Right - 3, this.Bounds.Y, 6, this.Bounds.Height);
                    if (extendedCellBound.Contains(x, y))
                    {
                        return new CollectionSplitterVirtualView(this.Context, cell);
                    }
                }

                // A header cell hit is taken first, but a row hit found afterwards replaces it.
                foreach (ElementView childHit in this.HeaderCells.Select(cell => cell.QueryHitPoint(x, y)).Where(childHit => childHit != null))
                {
                    result = childHit;
                    break;
                }

                foreach (ElementView childHit in this.Children.Cast<CollectionElementView>().Select(row => row.QueryHitPoint(x, y)).Where(childHit => childHit != null))
                {
                    result = childHit;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Scrolls to header cell into view.
        /// </summary>
        /// <param name="headerElement">The header element.</param>
        /// <param name="forceScroll">if set to <c>true</c> [force scroll].</param>
        public void ScrollIntoView(CollectionHeaderElementView headerElement, bool forceScroll = false)
        {
            // Scrolling is only needed when the bar is visible, the header belongs to this table,
            // and it is not the fixed first header.
            if (this.ScrollBar?.Visible != true)
            {
                return;
            }

            if (!this.HeaderCells.Contains(headerElement))
            {
                return;
            }

            if (headerElement is CollectionFirstHeaderElementView)
            {
                return;
            }

            CollectionHeaderElementView firstCell = this.HeaderCells.First();
            int offset = 0;
            // A header sticking out on the right is scrolled in by its overhang. If it is too wide
            // to fit beside the fixed column, the offset is reduced so its left edge meets that
            // column instead. Example: width 500, fixed column right 100, header from 400 to 850:
            // offset 350, wholeWidth -50, final 300 = 400 - 100.
            if (headerElement.Bounds.Right > this.Bounds.Width)
            {
                offset = headerElement.Bounds.Right - this.Bounds.Width;
                int wholeWidth = this.Bounds.Width - headerElement.Bounds.Width - firstCell.Bounds.Right;
                if (wholeWidth < 0)
                {
                    offset += wholeWidth;
                }
            }
            else if (headerElement.Bounds.Left < firstCell.Bounds.Right)
            {
                // A header hidden under the fixed first column gets a negative offset that brings
                // its left edge to that column's right edge.
                offset = headerElement.Bounds.Left - firstCell.Bounds.Right;
            }

            if (this.ScrollBar != null)
            {
                this.ScrollBar.Value += offset;
            }
        }

        /// <summary>
        /// Function, which add a new element to the collection.
        /// </summary>
        internal void AddNewItem()
        {
            if (this.Property != null)
            {
                // The view is rebuilt only while the container does not lock change handling. The
                // scroll position is kept so adding a row does not jump horizontally.
                this.Property.AddItem();
                if (!this.Property.IsCollectionChangedLocked)
                {
                    this.UpdateContainerAndView(true);
                }
            }
        }

        /// <summary>
        /// Function, which move n item down in the collection.
        /// </summary>
        /// <param name="index">The index of the item.</param>
        internal void MoveDown(int index)
        {
            var property = this.Property;
            if (property != null)
            {
                try
                {
                    // The flag stays set through the move and the rebuild, and the finally block
                    // clears it even if either throws.
                    property.IgnoreCollectionChangedEvent = true;
                    property.MoveDown(index);
                    this.UpdateContainerAndView(false);
                    var items = this.Children;
                    Core core = this.Core;
                    if (core != null && items != null)
                    {
                        // Bounds are refreshed before selecting, so the selection targets rows
                        // that are already laid out.
                        core.UpdateInternalBounds(false);
                        int count = items.Count;
                        // The selection follows the moved element down one place, clamped to the
                        // last row. Example: index 2 of 5 selects 3, and index 4 of 5 stays on 4.
                        index = Math.Min(count - 1, index + 1);
                        if (index >= 0 && count > index)
                        {
                            core.SelectedElement = items[index];
                        }
                    }
                }
                finally
                {
                    property.IgnoreCollectionChangedEvent = false;
                }
            }
        }

        /// <summary>
        /// Function, which move an item up in the collection.
        /// </summary>
        /// <param name="index">The index of the item.</param>
        internal void MoveUp(int index)
        {
            var property = this.Property;
            if (property != null)
            {
                try
                {
                    property.IgnoreCollectionChangedEvent = true;
                    property.MoveUp(index);
                    this.UpdateContainerAndView(false);
                    var items = this.Children;
                    Core core = this.Core;
                    if (core != null && items != null)
                    {
                        core.UpdateInternalBounds(false);
                        int count = items.Count;
                        // The selection follows the moved element up one place, clamped to 0.
                        // Example: index 3 selects 2, and index 0 stays on 0.
                        index = Math.Max(0, index - 1);
                        if (index >= 0 && count > index)
                        {
                            core.SelectedElement = items[index];
                        }
                    }
                }
                finally
                {
                    property.IgnoreCollectionChangedEvent = false;
                }
            }
        }

        /// <summary>
        /// Indicates a visible change for this element.
        /// </summary>
        /// <param name="e">Arguments for a change of the properties visibility.</param>
        internal override void OnVisiblityChanged(VisibleChangeEventArgs e)
        {
            // Update scroll bar visibles. Only activ if row is visible and it is expanded.
            if (this.ScrollBar != null)
            {
                // Hiding or collapsing the table resets the scroll to 0 and hides the bar, so it
                // starts unscrolled when shown again.
                if (!e.IsVisible || !this.IsExpanded)
                {
                    this.ScrollBar.Value = 0;
                    this.ScrollBar.Visible = false;
                }

                base.OnVisiblityChanged(e);
            }
        }

        /// <summary>
        /// Function, which remove an item form the collection.
        /// </summary>
        /// <param name="elementToRemove">The element to remove.</param>
        internal void RemoveItem(CollectionElementView elementToRemove)
        {
            Core core = this.Core;
            if (core != null)
            {
                if (elementToRemove != null)
                {
                    // The row's position in Children is kept from before the rebuild and used
                    // afterwards to choose the next selection.
                    int elementIndex = elementToRemove.Index;

                    // determine or calculate the index of the element that needs to be deleted
                    CollectionPropertyContainer collectionProperty = this.Property;
                    if (collectionProperty != null)
                    {
                        CollectionElementPropertyContainer elementProperty = elementToRemove.Property;
                        if (elementProperty != null)
                        {
                            // The container removes the element by the element property's own
                            // Index, then the whole view is rebuilt.
                            collectionProperty.RemoveCollectionElement(elementProperty.Index);
                            this.UpdateContainerAndView(false);

                            // set the selected element to another element if the removed element was selected and there is at least one element left
                            core.Focus();
                            var items = this.Children;
                            if (items != null && elementIndex >= 0)
                            {
                                // The row now at the removed position, the former next row, is
                                // selected. If the last row was removed, the previous one is
                                // selected. Example: removing index 2 of 3 leaves 2 rows, so index
                                // 1 is selected.
                                if (items.Count > elementIndex)
                                {
                                    ////selects the next element
                                    core.SelectedElement = items[elementIndex];
                                }
                                else if (items.Count > (elementIndex - 1) && elementIndex > 0)
                                {
                                    ////selects the previous element, if the last element was selected
                                    core.SelectedElement = items.Count != 0 ? items[elementIndex - 1] : this;
                                }
                            }
                        }
                    }
                }

                // Bounds are refreshed even when no element was removed.
                core.UpdateInternalBounds(false);
            }
        }

        /// <summary>
        /// Updates the child elements of the collection view.
        /// </summary>
        /// <param name="restoreScrollPosition">if set to <c>true</c> the scroll position will be preserved.</param>
        internal void UpdateContainerAndView(bool restoreScrollPosition = false)
        {
            // update container
            int scrollValue = -1;
            HScrollBar scrollBar = this.ScrollBar;
            // The position is only saved when restoring is requested and the bar is visible; -1
            // means nothing to restore.
            if (restoreScrollPosition && scrollBar != null && scrollBar.Visible)
            {
                scrollValue = scrollBar.Value;
            }

            CollectionPropertyContainer collectionProperty = this.Property;
            Core core = this.Core;
            if (collectionProperty == null || core == null)
            {
                return;
            }
            
            // The handler is detached and the container locked, so refreshing the container cannot
            // re-enter this method through CollectionChanged.
            this.UnregisterEvents();
            collectionProperty.IsCollectionChangedLocked = true;
            foreach (ElementView elementView in this.Children)
            {
                elementView.Dispose();
            }

            // The old rows are disposed before the container refreshes its children; Update then
            // builds new rows from them.
            collectionProperty.Update();

            // renew property identifier
            core.PropertyIdentifierCollector.OnEndCollecting();
            // Update creates a new scroll bar, so ScrollBar is read again below rather than
            // reusing the earlier local.
            this.Update();
            this.RegisterEvents();
            collectionProperty.IsCollectionChangedLocked = false;
            core.UpdateInternalBounds(false);
            scrollBar = this.ScrollBar;
            if (restoreScrollPosition && scrollBar != null && scrollValue != -1)
            {
                // The saved value is capped at Maximum - LargeChange of the new bar. Example:
                // Maximum 800, LargeChange 500 and a saved 350 restore as 300.
                scrollBar.Value = Math.Min(scrollBar.Maximum - scrollBar.LargeChange, scrollValue);
                core.UpdateInternalBounds(false);
            }
        }

        private void RegisterEvents()
        {
            this.UnregisterEvents();
            CollectionPropertyContainer property = this.Property;
            if (property != null)
            {
                // One subscription per container; the UnregisterEvents call above keeps it from
                // being added twice.
                property.CollectionChanged += this.PropertyContainer_CollectionChanged;
            }
        }

        private void UnregisterEvents()
        {
            CollectionPropertyContainer property = this.Property;
            if (property != null)
            {
                property.CollectionChanged -= this.PropertyContainer_CollectionChanged;
            }
        }

        private void PropertyContainer_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While the container's value is changing, the refresh is handed to the core instead
            // of rebuilding now.
            if (this.Property.IsValueChanging)
            {
                this.Core?.RegisterForCollectionChanged(this.Property);
            }
            else if (!this.Property.IsCollectionChangedLocked)
            {
                this.UpdateContainerAndView(false);
                Core core = this.Core;
                if (core != null)
                {
                    core.UpdateInternalBounds(false);
                }
            }
        }

        /// <summary>
        /// Updates this instance. Reset all displayed strings. Should call be called if the value changes for example.
        /// </summary>
        internal override void Update()
        {
            base.Update();

            var containerProperty = this.Property;
            if (containerProperty == null)
            {
                return;
            }

            // The selected column is reset; the setter turns -1 into 0 when no description column
            // exists.
            this.IndexOfSelectedColumn = -1;

            // The rows are only removed from the list here; UpdateContainerAndView disposes them
            // before calling Update.
            this.Children.Clear();
            if (this.HeaderCells != null)
            {
                foreach (var cell in this.HeaderCells)
                {
                    cell.Dispose();
                }
            }

            this.HeaderCells = new List<CollectionHeaderElementView>();

            // When descriptions are visible, the description column becomes the fixed first
            // header, named after the container's display name.
            if (containerProperty.IsCollectionElementDescriptionVisible)
            {
                var value = new CollectionFirstHeaderElementView(new ElementViewContext(this.Core, this, containerProperty), containerProperty.DisplayName)
                {
                    SortOrderID = int.MaxValue,
                };

                this.HeaderCells.Add(value);
            }

            this.RegisterEvents();
            var headerContext = new ElementViewContext(this.Core, this, this.Property);
            // Without column names, only the optional description header exists and no rows are
            // built.
            if (containerProperty.ColumnNames == null)
            {
                return;
            }

            for (var index = 0; index < containerProperty.ColumnNames.Length; index++)
            {
                var columnDisplayName = this.Property.ColumnDisplayNames[index];
                var columnName = this.Property.ColumnNames[index];

                CollectionHeaderElementView headerCell;
                // Without a description column, the first data column becomes the fixed first
                // header.
                if (!this.Property.IsCollectionElementDescriptionVisible && index == 0)
                {
                    headerCell = new CollectionFirstHeaderElementView(headerContext, columnDisplayName);
                }
                else
                {
                    headerCell = new CollectionHeaderElementView(headerContext, columnDisplayName);
                }

                this.HeaderCells.Add(headerCell);

                TextRenderer.MeasureText(columnDisplayName, this.TextFont);
            }

            // Each child of the container gets its own row view and context, and each row is
            // updated before it is added.
            var rows = containerProperty.Children.Select(p => new CollectionElementView(new ElementViewContext(this.Core, this, p))).ToList();
            foreach (var row in rows)
            {
                row.Update();
                this.Children.Add(row);
            }

            // Rows are sorted only when a mode is stored for this path and the view is sortable.
            if (this.RowSortMode != null && this.IsViewSortable)
            {
                this.Children.Sort(this.SortCollectionElementComparsion);
            }

            this.InitializeScrollBar();

            // The core is told that this container's elements changed, using its Name.
            this.Core?.OnElementsChanged(containerProperty.Name);        
        }

        private void InitializeScrollBar()
        {
            // Any earlier bar is removed from the core's controls before a new one is created.
            if (this.ScrollBar != null)
            {
                this.Core.Controls.Remove(this.ScrollBar);
                this.ScrollBar = null;
            }

            if (this.ScrollBar == null)
            {
                this.ScrollBar = new HScrollBar();
                if (this.ScrollBar != null)
                {
                    // The new bar starts hidden; UpdateScrollbar decides whether it is shown and
                    // sets its range. ValueChanged drives the scroll handling.
                    this.ScrollBar.Visible = false;
                    this.ScrollBar.SmallChange = 10;
                    this.ScrollBar.ValueChanged += this.ScrollBar_Scroll;
                    this.ScrollBar.MouseEnter += this.ScrollBar_MouseEnter;
                    this.ScrollBar.Name = "XGrid.HScrollBar";
                    this.Core.Controls.Add(this.ScrollBar);
                }
            }
        }

        private void ScrollBar_MouseEnter(object sender, EventArgs e)
        {
            // Entering the scroll bar resets the cursor to the default.
            this.Core.Cursor = Cursors.Default;
        }

        private void ScrollBar_Scroll(object sender, EventArgs e)
        {
            // remove editcontrol if scrollbar changed
            if (this.ScrollBar != null && this.lastScrollValue != this.ScrollBar.Value)
            {
                // Only real value changes count: an open editor is closed and the bounds re-laid,
                // so cells follow the new offset. The stored last value suppresses repeated events
                // for the same position.
                Core core = this.Core;
                if (core != null)
                {
                    core.RemoveEditorControl(true);
                    core.UpdateInternalBounds(false);
                }

                if (this.ScrollBar != null)
                {
                    // if the scroll bar is invisible, indicate that there's no horizontal scrolling with a value 0, otherwise use the scroll position
                    this.lastScrollValue = this.ScrollBar.Visible ? this.ScrollBar.Value : 0;
                }
            }
        }

        private int SortCollectionElementComparsion(ElementView elementView1, ElementView elementView2)
        {
            var row1 = elementView1 as CollectionElementView;
            var row2 = elementView2 as CollectionElementView;
            // Rows that are not collection rows, or have no property, are sorted after valid rows.
            if (row1 == null)
            {
                return 1;
            }
            else if (row2 == null)
            {
                return -1;
            }
            else if (row1.Property == null)
            {
                return 1;
            }
            else if (row2.Property == null)
            {
                return -1;
            }

            // Item1 counts the description column, so it is shifted down when that column is
            // visible, and -1 then means the description. Example: Item1 2 maps to cell 1, and
            // Item1 0 maps to the description.
            int rowIndex = this.RowSortMode.Item1;
            var property = this.Property;
            if (property != null && property.IsCollectionElementDescriptionVisible)
            {
                --rowIndex;
            }

            // An index beyond either row's cells, or below -1, leaves the pair unordered.
            if (row1.Cells.Count <= rowIndex || row2.Cells.Count <= rowIndex)
            {
                return 0;
            }
            else if (rowIndex < -1)
            {
                return 0;
            }

            object value1;
            object value2;
            if (rowIndex == -1)
            {
                // Rows without a description sort after rows that have one.
                if (row1.Description == null)
                {
                    return 1;
                }
                else if (row2.Description == null)
                {
                    return -1;
                }

                value1 = row1.Description.Text;
                value2 = row2.Description.Text;
            }
            else
            {
                ElementView cell1 = row1.Cells[rowIndex];
                ElementView cell2 = row2.Cells[rowIndex];
                // A missing cell sorts after a present one; otherwise the cells' property values
                // are compared.
                if (cell1 == null)
                {
                    return 1;
                }
                else if (cell2 == null)
                {
                    return -1;
                }

                value1 = cell1.Property?.Value;
                value2 = cell2.Property?.Value;
            }

            // Descending order swaps the values instead of negating the result. The null checks
            // below therefore also flip: in descending order, a null value sorts before non-null
            // ones.
            if (this.RowSortMode.Item2 == global::torneTec.Visualization.PropertyGrid.RowSortMode.Descending)
            {
                var switcher = value1;
                value1 = value2;
                value2 = switcher;
            }

            if (value1 == null)
            {
                return 1;
            }
            else if (value2 == null)
            {
                return -1;
            }
            else if (value1 is IComparable comparable1)
            {
                return comparable1.CompareTo(value2);
            }

            return string.Compare(value1.ToString(), value2.ToString(), false, CultureInfo.CurrentUICulture);
        }
        #endregion

        #region ISearchBar
        public override List<ISearchBarSearchItem> Items
        {
            get
            {
                // A new list holding the header cells is returned, so searching covers the column
                // headers; it is null when no headers exist.
                return this.HeaderCells == null ? null : new List<ISearchBarSearchItem>(this.HeaderCells);
            }
        }

        /// Disable all children from search so that the header elements are searched only
        public override object SearchTarget
        {
            // Returning null keeps the children out of the search, so only the header cells are
            // searched.
            get { return null; }
        }
        #endregion
    }
}
