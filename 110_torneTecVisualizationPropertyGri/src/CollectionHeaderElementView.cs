using torneTec.Visualization.PropertyGrid.Searching;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    using System.Drawing;

    /// <summary>
    /// Represents a header cell of the <see cref="CollectionView"/> element.
    /// </summary>
    class CollectionHeaderElementView : ElementView, IComparable, ISearchPropertyName, ISearchPropertyColor, ISearchPropertyFont
    {
        #region fields

        /// <summary>
        /// The minimum preferred width for header cells without stored default width.
        /// </summary>
        private const int MinimumDefaultWidth = 60;

        /// <summary>
        /// The stored width values of the header cells, keyed by the header cell's identifying value.
        /// </summary>
        private static Dictionary<int, int> storedHeaderWidth = new Dictionary<int, int>();

        /// <summary>
        /// Returns the stored width value for the header cell representing the given collection element view.
        /// </summary>
        /// <param name="element">The <see cref="CollectionHeaderElementView"/> that uses the desired width value.</param>
        /// <returns>The stored width value or 0 if no value is stored for the header cell
        /// representing the given collection element.</returns>
        private static int GetWidth(CollectionHeaderElementView element)
        {
            // A null element or a key with no stored value gives 0, which PreferredWidth reads as
            // "nothing stored".
            if (element != null)
            {
                if (storedHeaderWidth.ContainsKey(element.GetKey()) == true)
                    return storedHeaderWidth[element.GetKey()];
            }

            return 0;
        }

        /// <summary>
        /// Stores the width value for the header cell representing the given collection element view.
        /// </summary>
        /// <param name="element">The <see cref="CollectionHeaderElementView"/> that uses the width value.</param>
        /// <param name="width">The width value that's stored for the given column. The actual width used by the column may be higher
        /// than the specified value.</param>
        private static void SetWidth(CollectionHeaderElementView element, int width)
        {
            if (element == null)
                return;

            // Cells with the same key share one slot, so tables with the same property name, type
            // and header text share a column width.
            int key = element.GetKey();

            if (storedHeaderWidth.ContainsKey(key) == true)
                storedHeaderWidth[key] = width;
            else
                storedHeaderWidth.Add(key, width);
        }
        #endregion
        public CollectionHeaderElementView(ElementViewContext context, string headerText)
            :
            base(context)
        {
            Text = headerText;
            SelectionBordeStyle = System.Windows.Forms.ButtonBorderStyle.Inset;
        }

        #region properties

        /// <summary>
        /// Gets or sets a value that specifies the item's position when <see cref="SortOrder"/> is set to another
        /// value than <see cref="SortOrder.None"/>. Items with higher values are positioned before items with lower
        /// values. Value <see langword="null"/> means that <see cref="Text"/> is compared.
        /// </summary>
        public int? SortOrderID { get; set; }

        /// <summary>
        /// Gets or sets the text displayed in the header cell.
        /// </summary>
        public string Text { get; set; }

        internal int Index
        {
            get
            {
                // -1 when the cell is detached from a collection view or not in its header list.
                return this.CollectionView?.HeaderCells?.IndexOf(this) ?? -1;
            }
        }

        internal new CollectionView CollectionView
        {
            get
            {
                return Context?.Parent as CollectionView;
            }
        }

        /// <summary>
        /// Gets or sets the preferred width for displaying the whole content.
        /// </summary>
        /// <remarks>If no specific preferred width is stored, the optimal width is used.
        /// The result is never smaller than the minimum default width.</remarks>
        public int PreferredWidth
        {
            get
            {
                int width = GetWidth(this);

                if (width == 0)
                    width = this.OptimalWidth;

                // Stored widths below 60 are raised to 60 here, but the stored value itself is
                // kept.
                return Math.Max(MinimumDefaultWidth, width);
            }
            set
            {
                SetWidth(this, value);
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Fetches a value that identifies this <see cref="CollectionHeaderElementView"/>.
        /// </summary>
        /// <returns>A value that identifies this <see cref="CollectionHeaderElementView"/>.</returns>
        private int GetKey()
        {
            // The key joins the display name, the property type and the header text, so it lasts
            // across views rebuilt for the same property; without a property the instance hash
            // code is used and the width stays with this one object.
            var collectionView = this.CollectionView;
            if (collectionView != null)
            {
                var property = collectionView.Property;
                if (property != null)
                {
                    return (property.DisplayName + property.PropertyType + Text).GetHashCode();
                }
            }

            return GetHashCode();
        }

        /// <summary>
        /// Compares this instance to a specified object and indicates whether this instance precedes, follows, or
        /// appears in the same position in the sort order as the specified object.
        /// </summary>
        /// <param name="obj">The object to compare to this instance.</param>
        /// <returns>A signed number indicating the relative position of this instance and the target instance in the
        /// sort order. Returns a negative value if this instance precedes, a value of 0 (zero) if this instance occurs
        /// at the same position in the set, or a value greater than zero if this instance follows.</returns>
        public virtual int CompareTo(object obj)
        {
            // Anything that is not a header cell sorts after this one.
            CollectionHeaderElementView target = obj as CollectionHeaderElementView;
            if (target == null)
                return -1;

            // Rule: a higher SortOrderID comes first. Against a cell without an ID, a positive ID
            // comes before it and zero or negative comes after; for example IDs 5, none, -1 sort
            // as 5, none, -1. Two cells without IDs compare by text, ordinal.
            if (target.SortOrderID != null)
            {
                if (this.SortOrderID != null)
                {
                    if (target.SortOrderID > this.SortOrderID)
                        return +1;
                    else if (target.SortOrderID == this.SortOrderID)
                        return 0;

                    return -1;
                }

                if (target.SortOrderID > 0)
                    return +1;

                return -1;
            }

            if (this.SortOrderID != null)
            {
                if (this.SortOrderID > 0)
                    return -1;

                return +1;
            }

            return string.CompareOrdinal(this.Text, target.Text);
        }

        /// <summary>
        /// Gets the collection header element view's context menu.
        /// </summary>
        /// <param name="p">The position of the context menu.</param>
        /// <returns>The context menu or <see langword="null"/> if the element has no context menu.</returns>
        /// <remarks>Selects the owning collection view and returns its context menu.</remarks>
        public override ContextMenuStrip GetContexteMenu(Point p)
        {
            // Context menus on a header act on the whole table, so the table is selected and
            // everything repainted before its menu is returned.
            this.Core.SelectedElement = this.CollectionView;
            this.Core.Invalidate();

            return this.CollectionView.GetContexteMenu(p);
        }

        internal override ElementView SelectableElement
        {
            get { return this; }
        }

        public override void OnMouseUp(MouseEventArgs e)
        {
            var collectionView = this.CollectionView;
            if (collectionView == null)
                return;

            if ((collectionView.IsViewSortable == true) && (collectionView.IsExpanded == true))
            {
                RowSortMode mode = RowSortMode.Ascending;

                var rowSortMode = collectionView.RowSortMode;
                // Clicking the column that is already sorted ascending flips it to descending; any
                // other click, including one on a descending column, sorts this column ascending.
                if ((rowSortMode != null) && (rowSortMode.Item1 == this.Index) && (rowSortMode.Item2 == RowSortMode.Ascending))
                    mode = RowSortMode.Descending;

                collectionView.RowSortMode = new Tuple<int, RowSortMode>(this.Index, mode);
                // The view is rebuilt after the sort mode changes so that rows and the arrow glyph
                // show the new order.
                collectionView.UpdateContainerAndView(true);
            }
        }

        public override void OnKeyDown(KeyEventArgs e)
        {
            // Keys the base class already handled are not handled again.
            base.OnKeyDown(e);

            if (e.Handled)
                return;

            if (this.CollectionView == null || this.Core == null)
                return;

            List<CollectionHeaderElementView> collectionHeaderCells = this.CollectionView.HeaderCells;

            switch (e.KeyCode)
            {
                // Extend selection with left
                case Keys.Left:
                    {
                        int selectedHeaderIndex = collectionHeaderCells.IndexOf(this);

                        if (selectedHeaderIndex > 0)
                        {
                            selectedHeaderIndex--;
                            // The selected column index is kept one lower than the header index,
                            // floored at 0, because the first header has no data column below it.
                            this.CollectionView.IndexOfSelectedColumn = Math.Max(selectedHeaderIndex - 1, 0);
                            this.Core.SelectedElement = collectionHeaderCells[selectedHeaderIndex];
                            this.CollectionView.ScrollIntoView(collectionHeaderCells[selectedHeaderIndex], false);
                        }

                        e.Handled = true;
                    }
                    break;

                // Extend selection with right
                case Keys.Right:
                    {
                        int selectedHeaderIndex = collectionHeaderCells.IndexOf(this);

                        if (selectedHeaderIndex < collectionHeaderCells.Count - 1)
                        {
                            selectedHeaderIndex++;
                            this.CollectionView.IndexOfSelectedColumn = Math.Max(selectedHeaderIndex - 1, 0);
                            this.Core.SelectedElement = collectionHeaderCells[selectedHeaderIndex];
                            this.CollectionView.ScrollIntoView(collectionHeaderCells[selectedHeaderIndex], false);
                        }

                        e.Handled = true;
                    }
                    break;

                // Extend selection with down
                case Keys.Down:
                    {
                        int selectedHeaderIndex = collectionHeaderCells.IndexOf(this);
                        // Same offset as above: header 0 and header 1 both map to column 0.
                        selectedHeaderIndex = Math.Max(selectedHeaderIndex - 1, 0);

                        // update selected column index
                        this.CollectionView.IndexOfSelectedColumn = selectedHeaderIndex;

                        if (this.CollectionView.Children.Count > 0)
                        {
                            // Down moves into the first row at the matching cell; a first row that
                            // is not a table row, or that has no cells, selects the table instead.
                            // With no rows the selection stays put.
                            var sourceRow = this.CollectionView.Children[0] as CollectionElementView;
                            // The column index is not checked against the row's cell count.
                            if (sourceRow?.Cells.Count > 0)
                                this.Core.SelectedElement = sourceRow.Cells[selectedHeaderIndex];
                            else
                                this.Core.SelectedElement = this.CollectionView.SelectableElement;
                        }

                        e.Handled = true;
                    }
                    break;

                case Keys.Up:
                    {
                        int selectedHeaderIndex = collectionHeaderCells.IndexOf(this);
                        selectedHeaderIndex = Math.Max(selectedHeaderIndex - 1, 0);

                        // update selected column index
                        this.CollectionView.IndexOfSelectedColumn = selectedHeaderIndex;

                        // select the CollectionView
                        this.Core.SelectedElement = this.CollectionView.SelectableElement;
                        e.Handled = true;
                    }
                    break;
            }
        }

        #endregion

        #region drawing

        public override Color BackgroundColor
        {
            get
            {
                return SystemColors.Control;
            }
        }

        protected override Color TextBackgroundColor
        {
            get
            {
                if ((this.Matching == true))
                    return this.SearchHighlightColor;

                return base.TextBackgroundColor;
            }
        }

        /// <summary>
        /// Fetches the optimal width of the header in the <see cref="CollectionView"/>.
        /// </summary>
        /// <value>The optimal width.</value>
        public virtual int OptimalWidth
        {
            get
            {
                int result = MinimumDefaultWidth;

                var collectionView = this.CollectionView;
                if (collectionView != null)
                {
                    var innerCore = collectionView.Core;
                    var property = collectionView.Property;

                    if ((innerCore != null) && (property != null))
                    {
                        // If there is a stored header width in the property descriptor, we use these
                        // width values to display the column.
                        int headerWidth = property.GetColumnWidth(this.Text);
                        // A negative width from the descriptor means none is stored there, so the
                        // text is measured with 6 pixels of padding plus 16 for the sort arrow
                        // when sorting is on; for example text 80 pixels wide gives 102.
                        if (headerWidth < 0)
                        {
                            result = TextRenderer.MeasureText(this.Text, innerCore.Font).Width + 6;

                            if (property.IsViewSortable == true)
                                result += 16;
                        }
                        else
                        {
                            result = headerWidth;
                        }
                    }
                }

                return Math.Max(MinimumDefaultWidth, result);
            }
        }

        protected override void DrawContent(PaintEventArgs e)
        {
            Rectangle drawRect = this.Bounds;

            var collectionView = this.CollectionView;
            if ((collectionView.IsViewSortable == true) && (collectionView.IsExpanded == true))
            {
                var rowSortMode = collectionView.RowSortMode;
                // The arrow takes 20 pixels on the right and the text is drawn in what remains, so
                // long text is not drawn under the arrow.
                if ((rowSortMode != null) && (rowSortMode.Item1 == this.Index))
                {
                    Rectangle symbolRect = new Rectangle(this.Bounds.Right - 20, this.Bounds.Y, 20, this.Bounds.Height);
                    drawRect.Width -= 20;

                    switch (rowSortMode.Item2)
                    {
                        case RowSortMode.Ascending:
                            e.Graphics.DrawImageUnscaled(torneTec.Visualization.PropertyGrid.Properties.Resources.sortUpImage, symbolRect);
                            break;

                        case RowSortMode.Descending:
                            e.Graphics.DrawImageUnscaled(torneTec.Visualization.PropertyGrid.Properties.Resources.sortDownImage, symbolRect);
                            break;
                    }
                }
            }

            DrawString(e, Text, drawRect);
            e.Graphics.DrawLine(SystemPens.Control, new Point(this.Bounds.X, this.Bounds.Y), new Point(this.Bounds.X, this.Bounds.Y + this.Bounds.Height - 1));  // draw line from top left to bottom left
            e.Graphics.DrawLine(SystemPens.Control, new Point(this.Bounds.X + this.Bounds.Width, this.Bounds.Y), new Point(this.Bounds.X + this.Bounds.Width, this.Bounds.Y + this.Bounds.Height - 1));  // draw line from top right to bottom right
        }

        // Draw selectionrect only on the right side of a header.
        // If the rectangle overlaps with the first header (name header) the selection rect
        // is somehow drawn wrong.
        internal override void DrawSelectionBorder(PaintEventArgs e, bool enqueueIntoAdornerList = true)
        {
            // The first header is the name header. Any other header overlapping it skips the
            // selection border, because the border would be drawn wrongly there.
            CollectionHeaderElementView headerCell = CollectionView.HeaderCells[0];
            if (this != headerCell)
            {
                
                if (this.Bounds.IntersectsWith(headerCell.Bounds))
                {
                    return;
                }
            }

            base.DrawSelectionBorder(e, enqueueIntoAdornerList);
        }

        /// <summary>
        /// Gets a value indicating whether the expander glyph is highlighted according to a users search query.
        /// </summary>
        /// <value><c>true</c> if the expander glyph should be highlighted; otherwise, <c>false</c>.</value>
        internal override bool GlyphIsSearchHighlighted
        {
            get
            {
                // The glyph is highlighted only on the first header while the table is collapsed
                // and holds matches, so hidden hits still show.
                if ((this is CollectionFirstHeaderElementView) && (!this.CollectionView.IsExpanded) && (this.CollectionView.HasMatchingChildren == true))

                    return true;

                return false;
            }
        }

        // SHeaderView is first row in table
        protected override void DrawSearchHighlightBackground(PaintEventArgs e)
        {
            if (this.GlyphIsSearchHighlighted == true)
            {
                Rectangle searchRect = Bounds;
                // The glyph area is a square as wide as the header is tall, at its left edge.
                searchRect.Width = searchRect.Height;

                using (SolidBrush brush = new SolidBrush(this.SearchHighlightColor))
                    e.Graphics.FillRectangle(brush, searchRect);
            }

            if (this.ElementIsSearchHighlighted == true)
            {
                Rectangle searchRect = Bounds;

                // On the first header the element highlight starts after the glyph square so the
                // two fills do not overlap.
                if (this is CollectionFirstHeaderElementView)
                {
                    // Adjust search rect if the element is the collection template element.
                    searchRect.Width -= searchRect.Height;
                    searchRect.X += searchRect.Height;
                }

                using (SolidBrush brush = new SolidBrush(this.SearchHighlightColor))
                    e.Graphics.FillRectangle(brush, searchRect);
            }
        }

        public override string ToString()
        {
            if (this.Property != null)
                return string.Format("{0} {1}", this.Text, this.Bounds);

            return base.ToString();
        }
        #endregion

        #region Searching
        // Only check the appearance of phrase.
        public bool Search(string searchPhrase)
        {
            // Case-insensitive substring test with the current culture's lower-casing.
            return Text.ToLower().Contains(searchPhrase.ToLower());
        }

        // Applies Regex matching.
        public bool Search(string searchPattern, bool withRegularExpressions)
        {
            if (withRegularExpressions == false)
                return Search(searchPattern);

            // A new pattern is built on every call, so an invalid pattern throws here.
            return new Regex(searchPattern).IsMatch(Text);
        }
        #endregion
        #region search filter
        public bool IsColor
        {
            get
            {
                int headerIndex = CollectionView.HeaderCells.IndexOf(this);
                // When the first row has a description, the header list carries one extra column,
                // so the header index is moved down by one to reach the matching cell. Only the
                // first row is checked; a table with no rows reports false.
                headerIndex += ((CollectionView.Children.FirstOrDefault() as CollectionElementView)?.Description != null) ? -1 : 0;
                return (((CollectionView.Children.FirstOrDefault() as CollectionElementView)?.Cells.ElementAtOrDefault(headerIndex)) as ColorView) != null;
            }
        }

        public bool IsFont
        {
            get
            {
                int headerIndex = CollectionView.HeaderCells.IndexOf(this);
                headerIndex += ((CollectionView.Children.FirstOrDefault() as CollectionElementView)?.Description != null) ? -1 : 0;
                return (((CollectionView.Children.FirstOrDefault() as CollectionElementView)?.Cells.ElementAtOrDefault(headerIndex)) as FontView) != null;
            }
        }

        #endregion
    }
}
