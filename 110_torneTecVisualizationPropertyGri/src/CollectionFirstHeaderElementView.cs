/*
 * Draws and handles the title bar of a collection view: the title text, an expand glyph at the
 * left, an optional sort arrow, and a strip of toolbar buttons on the right. The constructor picks
 * the buttons from the parent CollectionView's property capabilities, in the order add, move down,
 * move up, remove; remove is created only when element descriptions are hidden. UpdateBounds must
 * run before drawing and hit testing, because it sets the glyph square and the button bounds they
 * use. The button handlers act on the parent view's first selected row.
 */
using torneTec.Visualization.PropertyGrid.Properties;

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Represents the header of the category not the column headers. This therefore contains the title of the category.
    /// </summary>
    internal class CollectionFirstHeaderElementView : CollectionHeaderElementView
    {
        private const int ButtonSpace = 2;

        private readonly CollectionHeaderButtonView? moveDownButton;
        private readonly CollectionHeaderButtonView? moveUpButton;
        private readonly CollectionHeaderButtonView? newButton;
        private readonly CollectionHeaderButtonView? removeButton;

        private static readonly Bitmap BitmapRemove = Resources.RemoveImage;
        private static readonly Bitmap BitmapMoveDown = Resources.MoveDown;
        private static readonly Bitmap BitmapMoveUp = Resources.MoveUp;
        private static readonly Bitmap BitmapNewItem = Resources.NewItem;

        /// <summary>
        /// Holds the glyph square set in UpdateBounds; both the mouse-up toggle and the glyph
        /// drawing use it, and it stays empty until the first layout.
        /// </summary>
        private Rectangle expandButtonBound;

        private readonly System.Collections.Generic.List<CollectionHeaderButtonView> toolBarButtons =
            new System.Collections.Generic.List<CollectionHeaderButtonView>();

        public CollectionFirstHeaderElementView(ElementViewContext context, string text) : base(context, text)
        {
            if (Context != null)
            {
                CollectionView? collectionView = Context.Parent as CollectionView;
                if (collectionView != null)
                {
                    var container = collectionView.Property;
                    if (container != null)
                    {
                        if (container.IsAddingSupported)
                        {
                            // The add button reuses this header's context, while the move and
                            // remove buttons get a new context with this header as parent.
                            newButton = new CollectionHeaderButtonView(context, this, BitmapNewItem)
                            {
                                ButtonState = container.IsAddingSupported ? TableHeaderButtonState.Normal : TableHeaderButtonState.Disabled,
                                Name = "Add"
                            };
                            newButton.MouseUp += ButtonNew_MouseUp;
                            toolBarButtons.Add(newButton);
                        }

                        if (container.IsMovingSupported)
                        {
                            moveDownButton =
                                new CollectionHeaderButtonView(new ElementViewContext(Core!, this, Property!), this, BitmapMoveDown)
                                {
                                    ButtonState = TableHeaderButtonState.Normal,
                                    Name = "MoveDown"
                                };
                            moveUpButton = new CollectionHeaderButtonView(new ElementViewContext(Core!, this, Property!), this,
                                BitmapMoveUp)
                            {
                                ButtonState = TableHeaderButtonState.Normal,
                                Name = "MoveUp"
                            };

                            toolBarButtons.Add(moveDownButton);
                            toolBarButtons.Add(moveUpButton);

                            moveUpButton.MouseUp += MoveUpButton_MouseUp;
                            moveDownButton.MouseUp += MoveDownButton_MouseUp;
                        }

                        // Remove gets a header button only when descriptions are hidden and
                        // removing is supported.
                        if (!container.IsCollectionElementDescriptionVisible && container.IsRemovingSupported)
                        {
                            removeButton = new CollectionHeaderButtonView(new ElementViewContext(Core!, this, Property!), this,
                                BitmapRemove);
                            removeButton.MouseUp += RemoveButton_MouseUp;
                            removeButton.Name = "Remove";
                            toolBarButtons.Add(removeButton);
                        }
                    }
                }
            }
        }

        public override void UpdateBounds(Point location, Size proposedSize)
        {
            if (Core != null)
            {
                // The expand glyph square is ProposedHeight on each side, at the header's left
                // edge.
                expandButtonBound = new Rectangle(location.X, location.Y, ProposedHeight, ProposedHeight);

                // Buttons are packed against the right edge at an 18-pixel pitch, each 16 pixels
                // wide. For example, X 0, width 300 and three buttons give button X values of 246,
                // 264 and 282.
                var x = location.X + proposedSize.Width - (18 * ToolBarButtons.Count);

                foreach (var item in ToolBarButtons)
                {
                    Rectangle bounds = new Rectangle(x, location.Y + 1, 16, proposedSize.Height - 2);
                    // A button that would overlap the glyph square, as in a very narrow header,
                    // gets empty bounds instead of covering the glyph.
                    item.UpdateBounds(bounds.IntersectsWith(expandButtonBound) ? Rectangle.Empty : bounds);
                    x += 18;
                }
            }

            base.UpdateBounds(location, proposedSize);
        }

        /// <summary>
        /// When collapsed, the header takes the core's back color, or the window color without a
        /// core, instead of the base background.
        /// </summary>
        public override Color BackgroundColor
        {
            get
            {
                if (CollectionView != null && !CollectionView.IsExpanded)
                {
                    return Core?.BackColor ?? SystemColors.Window;
                }
                return base.BackgroundColor;
            }
        }

        internal System.Collections.Generic.ICollection<CollectionHeaderButtonView> ToolBarButtons
        {
            get { return toolBarButtons; }
        }

        /// <summary>
        /// Gets the optimal width of this component
        /// </summary>
        public override int OptimalWidth
        {
            // Adds 22 pixels when adding or removing is supported and 44 for the two move buttons.
            // For example, a base of 120 with adding and moving gives 186.
            get
            {
                var bounds = base.OptimalWidth;
                if (CollectionView!.Property!.IsRemovingSupported || CollectionView!.Property!.IsAddingSupported)
                {
                    bounds += 22;
                }

                if (CollectionView!.Property!.IsMovingSupported)
                {
                    bounds += 44;
                }

                return bounds;
            }
        }

        /// <summary>
        /// Detaches the add and move click handlers attached in the constructor before base
        /// disposal.
        /// </summary>
        public override void Dispose()
        {
            if (newButton != null)
            {
                newButton.MouseUp -= ButtonNew_MouseUp;
            }

            if (moveUpButton != null)
            {
                moveUpButton.MouseUp -= MoveUpButton_MouseUp;
            }

            if (moveDownButton != null)
            {
                moveDownButton.MouseUp -= MoveDownButton_MouseUp;
            }

            base.Dispose();
        }

        /// <summary>
        /// Expand or collapse toggles only when the mouse-up lands inside the glyph square; other
        /// clicks on the header leave the state unchanged.
        /// </summary>
        public override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (CollectionView != null && expandButtonBound.Contains(e.X, e.Y))
            {
                if (CollectionView.IsExpanded)
                {
                    CollectionView.Collapse(true);
                }
                else
                {
                    CollectionView.Expand(true);
                }
            }
        }

        /// <summary>
        /// A double-click only expands and never collapses.
        /// </summary>
        public override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            if (CollectionView != null &&
                !CollectionView.IsExpanded)
            {
                CollectionView.Expand(true);
            }
        }

        /// <summary>
        /// Keys the header leaves unhandled go to the whole collection view.
        /// </summary>
        public override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled)
            {
                CollectionView?.OnKeyDown(e);
            }
        }

        /// <summary>
        /// Hits count only inside the header bounds and only when the view has a property. Buttons
        /// are tested first; otherwise the header itself is returned.
        /// </summary>
        public override ElementView? QueryHitPoint(int x, int y)
        {
            ElementView? queryResult = null;

            var view = CollectionView;
            if (view != null && view.Property != null)
            {
                if (Bounds.Contains(x, y))
                {
                    if (toolBarButtons != null)
                    {
                        foreach (var button in toolBarButtons)
                        {
                            if (button != null)
                            {
                                queryResult = button.QueryHitPoint(x, y);
                                if (queryResult != null)
                                {
                                    return queryResult;
                                }
                            }
                        }
                        queryResult = this;
                    }
                }
            }

            return queryResult;
        }

        protected override void DrawContent(PaintEventArgs e)
        {
            var availableTitleBounds = Bounds;

            availableTitleBounds.Width -= 14; // Takes the expand button and left margin into account
            availableTitleBounds.X += 14;

            // The title loses the button strip, using the same 18-pixel pitch as UpdateBounds.
            int buttonsWidth = 18 * ToolBarButtons.Count;
            availableTitleBounds.Width -= buttonsWidth;

            //sort
            if (!CollectionView!.Property!.IsMovingSupported && CollectionView.IsExpanded)
            {
                // The sort arrow appears only when moving is unsupported, the view is expanded,
                // and the sort tuple's first item equals this header's Index.
                var rowSortMode = CollectionView.RowSortMode;
                if (rowSortMode != null && rowSortMode.Item1 == Index)
                {
                    // The arrow takes the last 20 pixels of the remaining title area, which
                    // shrinks the title further. It is drawn only when that rectangle lies fully
                    // inside the header.
                    var sortButtonRect = new Rectangle(availableTitleBounds.Right - 20, Bounds.Y, 20, Bounds.Height);
                    availableTitleBounds.Width -= 20;
                    if (Bounds.Contains(sortButtonRect))
                    {
                        switch (rowSortMode.Item2)
                        {
                            case RowSortMode.Undefined:
                                break;
                            case RowSortMode.Ascending:
                                e.Graphics.DrawImageUnscaled(Resources.sortUpImage, sortButtonRect);
                                break;
                            case RowSortMode.Descending:
                                e.Graphics.DrawImageUnscaled(Resources.sortDownImage, sortButtonRect);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }


            DrawString(e, Text, availableTitleBounds);
            // Buttons are hidden when the view is collapsed or its property is deactivated.
            // Otherwise only buttons lying fully inside the header bounds are drawn.
            if (!CollectionView.Property.IsDeactivated && CollectionView.IsExpanded)
            {
                foreach (var button in ToolBarButtons.Where(button => Bounds.Contains(button.Bounds)))
                {
                    button.Draw(e);
                }
            }

            // The glyph is drawn only when the property allows its expand state to change.
            if (Property != null && Property.IsExpandStateChangeable)
            {
                Renderer.DrawGlyph(e.Graphics, expandButtonBound, CollectionView!.IsExpanded, false);
            }

            // Draws a separator along the header's right edge.
            e.Graphics.DrawLine(SystemPens.Control,
                new Point(Bounds.X + Bounds.Width, Bounds.Y),
                new Point(Bounds.X + Bounds.Width, Bounds.Y + Bounds.Height - 1));

            e.Graphics.DrawLine(SystemPens.Control,
                new Point(Bounds.X + Bounds.Width, Bounds.Y),
                new Point(Bounds.X + Bounds.Width, Bounds.Y + Bounds.Height - 1));

            // When the view is scrolled horizontally, a shadow line on the right edge and a
            // highlight line one pixel left of it are drawn, each one pixel taller at both ends
            // than the separator.
            if (CollectionView != null &&
                CollectionView.ScrollBar != null &&
                CollectionView.ScrollBar.Value != 0)
            {
                e.Graphics.DrawLine(SystemPens.ButtonShadow,
                    new Point(Bounds.X + Bounds.Width, Bounds.Y - 1),
                    new Point(Bounds.X + Bounds.Width, Bounds.Y + Bounds.Height));

                e.Graphics.DrawLine(SystemPens.ButtonHighlight,
                    new Point((Bounds.X - 1) + Bounds.Width, Bounds.Y - 1),
                    new Point((Bounds.X - 1) + Bounds.Width, Bounds.Y + Bounds.Height));
            }
        }

        /// <summary>
        /// Adds an item to the parent view and repaints the whole core.
        /// </summary>
        private void ButtonNew_MouseUp(object? sender, MouseEventArgs e)
        {
            CollectionView!.AddNewItem();
            CollectionView.Core!.Invalidate();
        }

        /// <summary>
        /// Moves the first selected row down; nothing happens when no row is selected.
        /// </summary>
        private void MoveDownButton_MouseUp(object? sender, MouseEventArgs e)
        {
            if (SelectedCollectionElement != null)
            {
                CollectionView!.MoveDown(SelectedCollectionElement.Index);
            }
        }

        /// <summary>
        /// Removes the first selected row, and does nothing without a selection or a parent view.
        /// </summary>
        private void RemoveButton_MouseUp(object? sender, MouseEventArgs e)
        {
            CollectionElementView? selectedRow = SelectedCollectionElement;
            var view = CollectionView;
            if (selectedRow != null && view != null)
            {
                view.RemoveItem(selectedRow);
            }
        }

        private void MoveUpButton_MouseUp(object? sender, MouseEventArgs e)
        {
            if (SelectedCollectionElement != null)
            {
                CollectionView!.MoveUp(SelectedCollectionElement.Index);
            }
        }

        /// <summary>
        /// Scans the parent's children on each access and returns the first selected row, or null
        /// when none is selected.
        /// </summary>
        private CollectionElementView? SelectedCollectionElement
        {
            get { return CollectionView!.Children!.OfType<CollectionElementView>().FirstOrDefault(r => r.IsSelected); }
        }

        private void OnAddStateChanged(object? sender, EventArgs e)
        {
            newButton!.ButtonState = this.CollectionView!.Property!.IsAddingSupported ? TableHeaderButtonState.Normal : TableHeaderButtonState.Disabled;
        }
    }
}
