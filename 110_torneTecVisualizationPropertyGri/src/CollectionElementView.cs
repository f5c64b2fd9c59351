/*
 * Renders one row of a collection in the property grid: an optional description view, then one
 * value cell for each child of the row's collection element property. Update rebuilds the cells
 * through the core's type factory and wires their mouse, context menu and value-change events back
 * to this row. UpdateBounds then lays the cells out left to right, using the widths of the parent
 * CollectionView's header cells and its horizontal scroll offset. The selected column is kept in
 * the parent's IndexOfSelectedColumn, not here, so SelectedValueElement, key navigation,
 * selection-border drawing and ScrollToSelectedValueElement all read and write that shared index.
 */
using torneTec.Visualization;

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#nullable enable

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Encapsulates properties, methods and events for the collection element view
    /// </summary>
    internal class CollectionElementView : ElementView, IValueElementViewElementContainer
    {
        /// <summary>
        /// Search highlighting of the row follows only the description view, so a row without a
        /// description reports false.
        /// </summary>
        internal override bool ElementIsSearchHighlighted
        {
            get
            {
                return Description?.ElementIsSearchHighlighted == true;
            }
        }

        /// <summary>
        /// Walks the whole ancestor chain, not just the direct parent, so a row stays visible when
        /// any ancestor matched the search or reports matching items.
        /// </summary>
        internal bool HasMatchingParent
        {
            get
            {
                for (ElementView? parent = Parent; parent != null; parent = parent.Parent)
                {
                    if (parent.Matching || parent.HasMatchingItems)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// A row is hidden only when all four conditions hold: a search is active, filtering is on,
        /// none of the row's search items match, and no ancestor matches. For example, with the
        /// filter on and one cell matching, the row is not filtered.
        /// </summary>
        internal override bool IsFiltered
        {
            get
            {
                // Comparing with true makes a null Items list count the same as no match.
                if (Core.SearchActive && Core.FilterEnabled &&
                    !(Items?.Any(item => item.Matching) == true) && !HasMatchingParent)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The cast yields null for any other container type; several members dereference this with
        /// the null-forgiving operator, so they expect the context to carry a
        /// CollectionElementPropertyContainer.
        /// </summary>
        internal CollectionElementPropertyContainer? Property
        {
            get
            {
                return Context?.Property as CollectionElementPropertyContainer;
            }
        }

        /// <summary>
        /// The leftmost view of the row: the description when present, else the first cell. Drawing
        /// and scrolling use its right edge as the boundary that selected cells must stay clear of.
        /// </summary>
        private ElementView? FirstElementView
        {
            get
            {
                if (Description != null)
                {
                    return Description;
                }

                if (Cells?.Count > 0)
                {
                    return Cells[0];
                }

                return null;
            }
        }

        /// <summary>
        /// Defaults to true when there is no parent collection view or no property to ask.
        /// </summary>
        private bool IsDescriptionVisible
        {
            get
            {
                return CollectionView?.Property?.IsCollectionElementDescriptionVisible ?? true;
            }
        }

        /// <summary>
        /// Every non-null descriptor of the parent collection is told the new selection: this row's
        /// index when it is selected, -1 when it is deselected.
        /// </summary>
        protected internal override void OnSelectionStateChanged(EventArgs e)
        {
            base.OnSelectionStateChanged(e);

            if (CollectionView?.Property?.CollectionDescriptors is CollectionDescriptor?[] descriptors)
            {
                bool hasCallbacks = false;
                foreach (CollectionDescriptor? descriptor in descriptors.Where(d => d != null))
                {
                    int index = IsSelected ? Index : -1;
                    descriptor!.OnSelectionChanged(new[] { index });
                    // Once one descriptor instance implements ISelectionChangedCallback, the flag
                    // stays set, and the refresh below runs once after the loop.
                    if (!hasCallbacks && descriptor.Instance is ISelectionChangedCallback)
                    {
                        hasCallbacks = true;
                    }
                }

                // Property is dereferenced with the null-forgiving operator here, so this path
                // relies on the row having a collection element property.
                if (hasCallbacks)
                {
                    // We refresh the editor display.
                    Core?.OnElementsChanged(Property!.Name);
                }
            }
        }

        /// <summary>
        /// Left empty, so rows draw no border of their own in place of the base border drawing.
        /// </summary>
        protected override void DrawBorder(PaintEventArgs e)
        {
        }

        /// <summary>
        /// Drawing order is all cells, then the first view again on top, then the selection border
        /// last.
        /// </summary>
        protected override void DrawContent(PaintEventArgs e)
        {
            var cells = Cells;
            if (cells == null ||
                cells.Count <= 0)
            {
                return;
            }

            var selectedBounds = Bounds;
            selectedBounds.Inflate(1, 1);

            foreach (var item in cells.Where(c => c != null))
            {
                item!.Draw(e);
            }

            // UpdateBounds shifts scrolled cells left, so they can slide under the first column;
            // drawing the description, or cell 0, after the other cells keeps that column on top.
            if (Description != null)
            {
                Description.Draw(e);
            }
            else
            {
                cells[0]!.Draw(e);
            }

            var selectedValueElement = SelectedValueElement;
            var first = FirstElementView;
            // The border is drawn only when the selected cell is the first view itself, or when it
            // starts at or right of the first view's right edge. For example, with first.Right =
            // 120 and a selected cell whose Left is 100, no border is drawn.
            if (selectedValueElement != null && first != null &&
                (selectedValueElement == first || selectedValueElement.Bounds.Left >= first.Bounds.Right))
            {
                //put selectionBorder on top.
                selectedValueElement.DrawSelectionBorder(e, true);
            }
        }

        /// <summary>
        /// Moves the parent's horizontal scroll bar so that the selected cell becomes visible, and
        /// stores the net shift in Core.ScrollToSelectionOffsetX.
        /// </summary>
        internal void ScrollToSelectedValueElement()
        {
            var cells = Cells;
            var core = Core;
            if (core == null ||
                cells == null ||
                cells.Count <= 0)
            {
                return;
            }

            var selectedValueElement = SelectedValueElement;
            var collectionView = CollectionView;

            if (selectedValueElement == null || collectionView == null)
            {
                return;
            }

            var scrollBar = collectionView.ScrollBar;
            if (scrollBar == null)
            {
                return;
            }

            int offset = 0;
            // When the selected cell is not fully visible, scroll right by the amount its right
            // edge passes the visible width, clamped at zero. For example, Right 500 with a
            // visible width of 400 adds 100 to the scroll bar value.
            if (!core.VisibleBounds.Contains(selectedValueElement.Bounds))
            {
                offset = Math.Max(0, selectedValueElement.Bounds.Right - core.VisibleBounds.Width);
                scrollBar.Value += offset;
            }

            // Ends up positive when the selected cell starts left of the first view's right edge,
            // that is, when part of it would be hidden under the first column.
            int leftBoundOffset = 0;
            var first = FirstElementView;
            if (first != null)
            {
                leftBoundOffset = first.Bounds.Right - selectedValueElement.Bounds.X;
            }

            // Include the first column width to prevent cells partially overlapping it
            if (leftBoundOffset > 0 && Math.Max(0, scrollBar.Value - leftBoundOffset) > 0)
            {
                // Scrolls back left by that overlap, but only while the scroll bar value is larger
                // than the overlap. For example, first.Right 150 and cell X 120 give an overlap of
                // 30; a value of 100 becomes 70, and offset drops by 30.
                leftBoundOffset = -leftBoundOffset;
                scrollBar.Value += leftBoundOffset;
                offset += leftBoundOffset;
            }

            // Written even when no scrolling happened, so an offset left from an earlier call is
            // reset to zero.
            Core.ScrollToSelectionOffsetX = offset;
        }

        /// <summary>
        /// Rebuilds the cells from the property's current children. Each old cell is unsubscribed
        /// from its property's value event and disposed before the list is cleared, so no stale
        /// handler keeps reaching a disposed cell.
        /// </summary>
        internal override void Update()
        {
            var core = Core;
            var cells = Cells;
            if (cells == null || core == null)
            {
                return;
            }

            foreach (var cell in cells.Where(c => c != null))
            {
                if (cell!.Property != null)
                {
                    cell.Property.PropertyValueChanged -= cell.PropertyContainer_PropertyValueChanged;
                }
                cell.Dispose();
            }
            cells.Clear();

            var collectionElementItem = Property;
            var typeFactory = core.TypeFactory;

            // Without a property or a type factory, the row is left with no cells.
            if (collectionElementItem != null && typeFactory != null)
            {
                if (IsDescriptionVisible)
                {
                    // The description gets its own context, with this row as parent and the same
                    // collection element property.
                    Description = new CollectionElementDescriptionView(new ElementViewContext(core, this, collectionElementItem));
                }

                var children = collectionElementItem.Children;
                if (children != null)
                {
                    foreach (var child in children)
                    {
                        // One cell is requested for each child, and the factory may return null.
                        ValueElementView? cell = typeFactory.CreateValueItem(Core, this, child);

                        if (cell != null)
                        {
                            cell.SelectionBordeStyle = ButtonBorderStyle.Dashed;

                            cell.ContextMenuRequired += ValueElementView_ContextMenuRequired;
                            cell.MouseDown += ValueElementView_MouseDown;
                            if (child != null)
                            {
                                child.PropertyValueChanged += cell.PropertyContainer_PropertyValueChanged;
                            }
                        }

                        // Null results are added as well, so cell positions keep matching child
                        // positions and header columns; the other members skip the null entries.
                        cells.Add(cell);
                    }
                }
            }
        }

        /// <summary>
        /// Returns -1 when there is no cell list or when the item is not one of this row's cells.
        /// </summary>
        private int IndexOf(ValueElementView item)
        {
            var cells = Cells;
            if (cells == null)
            {
                return -1;
            }

            return cells.IndexOf(item);
        }

        /// <summary>
        /// Subscribed in the constructor to the row's own property; any value change repaints the
        /// whole row.
        /// </summary>
        private void Property_PropertyValueChanged(object? sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// A context-menu request on a cell first makes this row the selected element and repaints,
        /// then supplies the parent collection view's menu for the requested point.
        /// </summary>
        private void ValueElementView_ContextMenuRequired(object? sender, ContextMenuRequiredEventArgs args)
        {
            Core? core = Core;
            if (core != null)
            {
                core.SelectedElement = this;
                core.Invalidate();

                var collectionView = CollectionView;
                if (args != null && collectionView != null)
                {
                    args.ContextMenuStrip = collectionView.GetContexteMenu(args.Point);
                }
            }
        }

        /// <summary>
        /// A click stores the clicked cell's position as the parent's selected column, then scrolls
        /// to that cell unless its custom content provider turns off auto-scroll for the click
        /// location.
        /// </summary>
        private void ValueElementView_MouseDown(object? sender, MouseEventArgs e)
        {
            var valueElementView = sender as ValueElementView;
            var collectionView = CollectionView;
            if (collectionView != null && valueElementView != null)
            {

                // A sender that is not one of this row's cells gives -1, which leaves no column
                // selected.
                var index = IndexOf(valueElementView);

                collectionView.IndexOfSelectedColumn = index;

                //Scroll isn't required when user clicks view.
                if ((valueElementView as CustomView)?.CustomCell is IGridCellContentProvider3 gridCellContentProvider3 &&
                    gridCellContentProvider3.GetAutoScrollOnClick(e.Location) == false)
                {
                    return;
                }

                ScrollToSelectedValueElement();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionElementView" /> class.
        /// </summary>
        /// <param name="context"></param>
        public CollectionElementView(ElementViewContext context) : base(context)
        {
            // The cell list must exist before any layout or update runs. The handler subscription
            // dereferences Property, so the context has to carry a
            // CollectionElementPropertyContainer.
            Cells = new System.Collections.Generic.List<ValueElementView?>();
            Property!.PropertyValueChanged += Property_PropertyValueChanged;
        }

        /// <summary>
        /// Updates the bounds of this element.
        /// </summary>
        public override void UpdateBounds(Point location, Size proposedSize)
        {
            // A filtered row collapses to an empty rectangle at the origin, so it takes no space
            // in the layout.
            if (IsFiltered)
            {
                base.UpdateBounds(Point.Empty, Size.Empty);
                return;
            }

            int columnIndex = 0;
            var collectionView = CollectionView;
            if (collectionView != null)
            {
                var headerCells = collectionView.HeaderCells;
                if (headerCells != null)
                {
                    // Header cell 0 sets the first column's width, reduced by the collection
                    // view's left margin.
                    var headerCell = headerCells[columnIndex];
                    var bounds = new Rectangle(location, proposedSize);
                    // The row height comes from ProposedHeight rather than from the proposed size.
                    bounds.Height = ProposedHeight;
                    bounds.Width = headerCell.Bounds.Width;
                    bounds.Width -= collectionView.LeftMargin;

                    int scrollOffset = collectionView.HorizontalScrollOffset;

                    // With a description, the description takes the first column and the cells
                    // start at header column 1; without one, cell 0 takes column 0.
                    if (Description != null)
                    {
                        Description.UpdateBounds(bounds);
                        bounds.X = Description.Bounds.Right;

                        columnIndex++;
                    }

                    // Only the columns after the first shift left by the scroll offset, so the
                    // first column stays fixed. For example, a description ending at 100 with a
                    // scroll offset of 40 puts the first cell at X 60.
                    if (Description != null)
                    {
                        bounds.X -= scrollOffset;
                    }

                    // A cell beyond the number of header columns is skipped and keeps its old
                    // bounds. A null cell still uses up a column, which keeps the later cells
                    // aligned with their headers.
                    foreach (var cell in Cells)
                    {
                        if (headerCells.Count > columnIndex)
                        {
                            headerCell = headerCells[columnIndex];
                            bounds.Width = headerCell.Bounds.Width;

                            // The left margin is removed only for header column 0, matching the
                            // width given to the description.
                            if (columnIndex == 0)
                            {
                                bounds.Width -= collectionView.LeftMargin;
                            }

                            if (cell != null)
                            {
                                cell.UpdateBounds(bounds);
                                bounds.X = cell.Bounds.Right;
                            }

                            // Without a description, the shift is applied after cell 0 is placed,
                            // so cell 0 stays fixed and only the later cells scroll.
                            if (Description == null && columnIndex == 0)
                            {
                                bounds.X -= scrollOffset;
                            }

                            columnIndex++;
                        }
                    }

                    // The row width runs from location to the right edge of the last cell, so it
                    // includes content that has scrolled. This step expects the last cell to be
                    // non-null.
                    if (Cells.Count > 0)
                    {
                        proposedSize.Width = Cells[Cells.Count - 1]!.Bounds.Right - location.X;
                    }
                }
            }

            // Without a collection view or header cells, the proposed size is passed through
            // unchanged.
            base.UpdateBounds(location, proposedSize);
        }

        /// <summary>
        /// Gets a list of cells contained in this view.
        /// </summary>
        public System.Collections.Generic.List<ValueElementView?> Cells { get; }


        /// <summary>
        /// Gets the element containing the description of this collection element.
        /// </summary>
        public CollectionElementDescriptionView? Description { get; private set; }

        /// <summary>
        /// Gets the index of this view within the <c>Children</c> collection of the <see cref="CollectionView" />.
        /// </summary>
        public int Index
        {
            // Found by a linear search of the parent's children on each access; returns -1 without
            // a parent or a children list.
            get
            {
                var collectionView = CollectionView;
                if (collectionView != null)
                {
                    var children = collectionView.Children;
                    if (children != null)
                    {
                        return children.IndexOf(this);
                    }
                }

                return -1;
            }
        }

        /// <summary>
        /// Gets the parent <see cref="CollectionView" />.
        /// </summary>
        public CollectionView? CollectionView
        {
            get
            {
                return Parent as CollectionView;
            }
        }

        /// <summary>
        /// Gets the selected element value container.
        /// </summary>
        public ValueElementView? SelectedValueElement
        {
            // Returns the cell at the parent's selected column only while this row is selected and
            // the column is within range. Because the column index is shared, a deselected row
            // reports no selected cell.
            get
            {
                if (IsSelected &&
                    CollectionView!.IndexOfSelectedColumn >= 0 &&
                    Cells.Count > CollectionView!.IndexOfSelectedColumn)
                {
                    return Cells[CollectionView!.IndexOfSelectedColumn];
                }

                return null;
            }
            // Only cells of this row are accepted. Null or a foreign cell leaves the selected
            // column unchanged.
            set
            {
                var cells = Cells;
                var collectionView = CollectionView;

                if (collectionView != null &&
                    cells != null &&
                    value != null)
                {
                    int index = cells.IndexOf(value);
                    if (index >= 0 && index < cells.Count)
                    {
                        collectionView.IndexOfSelectedColumn = index;
                    }
                }
            }
        }

        /// <summary>
        /// Gets a list of the search items.
        /// </summary>
        public override System.Collections.Generic.List<torneTec.Visualization.ISearchBarSearchItem> Items
        {
            // A new list is built on each call: the description first, then the cells in column
            // order, including any null entries from Cells.
            get
            {
                var items = new System.Collections.Generic.List<torneTec.Visualization.ISearchBarSearchItem>();
                if (Description != null)
                {
                    items.Add(Description);
                }

                items.AddRange(Cells!);

                return items;
            }
        }

        /// <summary>
        /// Gets the target of the search, i.e. the object whose properties should be returned by 
        /// the reflection.
        /// </summary>
        public override object? SearchTarget
        {
            // A row has no reflection target, so it returns null.
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Free used resources.
        /// </summary>
        public override void Dispose()
        {
            // Cells are unsubscribed and disposed first, then the row's collection element
            // property is disposed, and only then the base.
            var valueElementViews = Cells;
            var collectionElementItem = Property;

            if (valueElementViews != null)
            {
                foreach (var valueItem in valueElementViews.Where(x => x != null))
                {
                    if (valueItem!.Property != null)
                    {
                        valueItem.Property.PropertyValueChanged -= valueItem.PropertyContainer_PropertyValueChanged;
                    }
                    valueItem.Dispose();
                }
            }

            if (collectionElementItem != null)
            {
                collectionElementItem.Dispose();
            }

            base.Dispose();
        }

        /// <summary>
        /// Defers to the parent collection view's menu, and returns null when there is no parent.
        /// </summary>
        public override System.Windows.Forms.ContextMenuStrip? GetContexteMenu(System.Drawing.Point p)
        {
            var collectionView = CollectionView;
            if (collectionView == null)
            {
                return null;
            }

            return collectionView.GetContexteMenu(p);
        }

        /// <summary>
        /// Handles the row-level keys: Ctrl+Up and Ctrl+Down move the row, Delete removes it,
        /// Insert adds an item, and Left, Right and Tab change the selected column. Keys with no
        /// case go to the selected cell.
        /// </summary>
        public override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            //Do not handle inner keys if there's an editor open.
            if (e.Handled ||
                Property!.IsDeactivated)
            {
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Ctrl+Down counts as handled even when the row is already last and no move
                    // happens. Alt+Down is passed on to the selected cell instead.
                    if (CollectionView!.Property!.IsMovingSupported && e.Modifiers == Keys.Control)
                    {
                        e.Handled = true;
                        if (Index + 1 < CollectionView.Children!.Count)
                        {
                            CollectionView.MoveDown(Index);
                            Core!.Invalidate(CollectionView.Bounds);
                        }
                    }
                    else if (e.Modifiers == Keys.Alt && SelectedValueElement != null)
                    {
                        SelectedValueElement.OnKeyDown(e);
                    }

                    // The Down case always returns here, so plain Down never reaches the forward
                    // to the selected cell at the end.
                    return;

                case Keys.Up:
                    if (CollectionView!.Property!.IsMovingSupported && e.Modifiers == Keys.Control)
                    {
                        e.Handled = true;
                        // A row at index 0 is not moved up, although Ctrl+Up is still marked
                        // handled.
                        if (Index != 0)
                        {
                            CollectionView.MoveUp(Index);
                            Core!.Invalidate(CollectionView.Bounds);
                        }
                    }

                    return;

                case Keys.Delete:
                    e.Handled = true;
                    // Delete is marked handled even when removing is not supported, so it never
                    // reaches the cell.
                    if (CollectionView!.Property!.IsRemovingSupported)
                    {
                        CollectionView.RemoveItem(this);
                    }

                    return;

                case Keys.Insert:
                    e.Handled = true;
                    // The index is read before AddNewItem. After adding and expanding, the child
                    // at that same position is selected; for example, from row 2, Children[2]
                    // becomes the selected element.
                    var index = Index;
                    var collectionView = CollectionView;
                    var core = Core;
                    if (collectionView != null && core != null && collectionView.Property!.IsAddingSupported)
                    {
                        collectionView.AddNewItem();
                        collectionView.Expand(true);
                        var children = collectionView.Children!;
                        if (children != null && children.Count > index && index >= 0)
                        {
                            core.SelectedElement = collectionView.Children[index];
                        }
                    }

                    return;

                case Keys.Left:
                    e.Handled = true;
                    // Any open editor is closed before the column changes.
                    Core!.RemoveEditorControl(true);
                    // With Ctrl, Left and Right leave the column as it is and only recompute the
                    // core's internal bounds.
                    if (e.Modifiers == Keys.Control)
                    {
                        Core!.UpdateInternalBounds(false);
                    }
                    else if (CollectionView!.IndexOfSelectedColumn > -1)
                    {
                        // From column 0 this steps to -1, which leaves no cell selected in the
                        // row.
                        CollectionView!.IndexOfSelectedColumn--;
                        ScrollToSelectedValueElement();
                        Core.Invalidate(Bounds);
                    }

                    return;

                case Keys.Right:
                    e.Handled = true;
                    Core!.RemoveEditorControl(true);
                    if (e.Modifiers == Keys.Control)
                    {
                        Core!.UpdateInternalBounds(false);
                    }
                    else if (CollectionView!.IndexOfSelectedColumn < Cells!.Count - 1)
                    {
                        // Stops at the last cell; Right at the last column changes nothing.
                        CollectionView!.IndexOfSelectedColumn++;
                        ScrollToSelectedValueElement();
                        Core.Invalidate(Bounds);
                    }

                    return;

                case Keys.Tab:
                    // Tab wraps from the last column back to column 0, and it is always marked
                    // handled.
                    if (CollectionView!.IndexOfSelectedColumn < Cells!.Count - 1)
                    {
                        CollectionView!.IndexOfSelectedColumn++;
                        ScrollToSelectedValueElement();
                        Core!.Invalidate(Bounds);
                    }
                    else
                    {
                        CollectionView!.IndexOfSelectedColumn = 0;
                        ScrollToSelectedValueElement();
                        Core!.Invalidate(Bounds);
                    }
                    e.Handled = true;
                    return;

                default:
                    break;
            }

            // Keys with no case above, such as letters, are forwarded to the selected cell, if
            // any.
            if (SelectedValueElement != null)
            {
                SelectedValueElement.OnKeyDown(e);
            }
        }

        /// <summary>
        /// Every key press is forwarded to the selected cell after the base handling.
        /// </summary>
        public override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if (SelectedValueElement != null)
            {
                SelectedValueElement.OnKeyPress(e);
            }
        }

        public override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // Key-ups of the navigation and edit keys are consumed here and never reach the cell;
            // all other key-ups are forwarded.
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Insert:
                case Keys.Delete:
                case Keys.Control:
                    e.Handled = true;
                    return;
                default:
                    if (SelectedValueElement != null)
                    {
                        SelectedValueElement.OnKeyUp(e);
                    }

                    break;
            }
        }

        /// <summary>
        /// The description is tested first, then the cells in column order, and the first hit wins.
        /// Since the description is drawn above scrolled cells, testing it first matches what is on
        /// screen.
        /// </summary>
        public override torneTec.Visualization.PropertyGrid.ElementView? QueryHitPoint(int x, int y)
        {
            torneTec.Visualization.PropertyGrid.ElementView? queryResult = null;
            if (Description != null)
            {
                queryResult = Description.QueryHitPoint(x, y);
            }

            if (queryResult == null)
            {
                foreach (var cell in Cells.Where(v => v != null))
                {
                    queryResult = cell!.QueryHitPoint(x, y);
                    if (queryResult != null)
                    {
                        break;
                    }
                }
            }

            return queryResult;
        }

        /// <summary>
        /// Returns a string that represents the current instance.
        /// </summary>
        /// <returns>
        /// A string that represents the current instance.
        /// </returns>
        public override string ToString()
        {
            // Shows the display name, the row index and the current bounds.
            if (Property != null)
            {
                return $"{Property.DisplayName} {Index} {Bounds}";
            }
            else
            {
                return base.ToString();
            }
        }
    }
}
