/*
 * Lays out, hit-tests, draws and forwards keys for one property row. The row has an optional name
 * cell to the left of the main splitter and a value cell from the type factory that reaches the
 * right edge of the visible area. During a filtered search the row collapses to an empty rectangle
 * unless it, its children or an ancestor match. The row subscribes to PropertyValueChanged to
 * repaint and to pass the change to the value element, and Dispose removes that handler.
 */
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// The single element defines the base class for collection(children) and value items(nonchildren).
    /// </summary>
    internal class SingleElementView : ElementView, IValueElementViewElementContainer
    {
        /// <summary>
        /// Create a new SingleElement instance.
        /// </summary>
        /// <param name="context"></param>
        public SingleElementView(ElementViewContext context) : base(context)
        {
            // The name cell exists only when the display name is visible. Otherwise
            // ElementDescription stays null, and the value cell starts at the row's own X.
            if (context != null && context.Property != null)
            {
                // create element only if name are displayable for this property
                if (context.Property.IsDisplayNameVisible)
                {
                    // The name cell gets its own context with this row as parent, sharing the same
                    // core and property.
                    ElementDescription = new ElementDescriptionView(new ElementViewContext(context.Core, this, context.Property));
                }

                // create a ValueElement for all properties
                ValueElement = Core.TypeFactory.CreateValueItem(this);
            }

            // add notification to update valueelement
            Property.PropertyValueChanged += PropertyContainer_PropertyValueChanged;
        }

        internal ValueElementView ValueElement { get; private set; }

        internal ElementDescriptionView ElementDescription { get; set; }

        internal override bool IsFiltered
        {
            get
            {
                // A row is hidden only when filtering and search are both active, neither its name
                // nor its value matches, no child matches, and no ancestor matches.
                if (Core.FilterEnabled && Core.SearchActive && ElementDescription?.Matching != true && !ValueElement.Matching)
                {
                    if (ElementDescription?.ExpandStateBinding?.HasMatchingChildren != true)
                    {
                        return !HasMatchingParent;
                    }
                }

                return false;
            }
        }

        internal bool HasMatchingParent
        {
            get
            {
                // Walks the parent chain up to the root. An ancestor that matches itself, or that
                // has matching items, is enough to keep this row visible.
                for (var element = Parent; element != null; element = element.Parent)
                {
                    if (element.Matching || element.HasMatchingItems)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Returns null when the row is not selected.
        /// </summary>
        public ValueElementView SelectedValueElement
        {
            get
            {
                if (IsSelected)
                {
                    return ValueElement;
                }
                return null;
            }
        }

        public override void UpdateBounds(Point location, Size proposedSize)
        {
            if (Core == null || Property == null)
            {
                return;
            }

            // Filtered rows and their cells collapse to an empty rectangle, so they take no space
            // and no hit test lands on them.
            if (IsFiltered)
            {
                ElementDescription?.UpdateBounds(Rectangle.Empty.Location, Rectangle.Empty.Size);
                ValueElement.UpdateBounds(Rectangle.Empty.Location, Rectangle.Empty.Size);
                base.UpdateBounds(Rectangle.Empty.Location, Rectangle.Empty.Size);
                return;
            }

            // Without a splitter the position is 0, so the name width computed below becomes
            // negative for any row with X greater than 0.
            var splitterPosition = (Core.Splitter != null) ? Core.Splitter.Position : 0;

            var elementLocation = location;
            // The name cell runs from the row's X to the splitter, and the value cell from there
            // to the visible right edge. For example, with X 20, splitter 200 and right edge 600,
            // the name is 180 wide and the value is 400 wide.
            var elementSize = new Size(splitterPosition - location.X, Property.PreferredHeight);

            // update name block
            if (ElementDescription != null)
            {
                ElementDescription.UpdateBounds(elementLocation, elementSize);
                elementLocation.X = ElementDescription.Bounds.Right;
            }

            // update value block
            if (ValueElement != null)
            {
                var rightBoundary = Core.VisibleBounds.Right;
                elementSize.Width = rightBoundary - elementLocation.X;
                ValueElement.UpdateBounds(elementLocation, elementSize);
            }

            // update itself
            proposedSize.Height = System.Math.Max(proposedSize.Height, Property.PreferredHeight);
            // The row is at least as tall as the property's preferred height, even if a smaller
            // size was proposed.
            base.UpdateBounds(location, proposedSize);
        }

        /// <summary>
        /// The child views are disposed and set to null before the value-change handler is removed,
        /// and the base cleanup runs last.
        /// </summary>
        public override void Dispose()
        {
            if (ValueElement != null)
            {
                ValueElement.Dispose();
                ValueElement = null;
            }

            if (ElementDescription != null)
            {
                ElementDescription.Dispose();
                ElementDescription = null;
            }

            if (Property != null)
            {
                Property.PropertyValueChanged -= PropertyContainer_PropertyValueChanged;
            }

            base.Dispose();
        }

        public override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Key events reach the value cell after the row's own handling, and only when the
            // property value is accessible.
            if (ValueElement != null && ValueElement.Property != null && ValueElement.Property.IsValueAccessible)
            {
                ValueElement.OnKeyDown(e);
            }
        }

        public override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if (ValueElement != null && ValueElement.Property != null && ValueElement.Property.IsValueAccessible)
            {
                ValueElement.OnKeyPress(e);
            }
        }

        public override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (ValueElement != null && ValueElement.Property != null && ValueElement.Property.IsValueAccessible)
            {
                ValueElement.OnKeyUp(e);
            }
        }

        /// <summary>
        /// Hit tests try the main splitter first, then the value cell, then the name cell. A point
        /// inside the row that none of them claims returns the row itself.
        /// </summary>
        public override ElementView QueryHitPoint(int x, int y)
        {
            // check if hit point is within our bounds
            if (Bounds.Contains(x, y))
            {
                // check if hit point is within name splitter (Splitter is null if DisplayNames is false!)
                if (ElementDescription != null && Core != null && Core.Splitter != null)
                {
                    var result = Core.Splitter.QueryHitPoint(x, y);
                    if (result != null)
                    {
                        return result;
                    }
                }

                // check value splitter with child items(only for collection)
                if (Bounds.Contains(x, y))
                {
                    if (ValueElement != null)
                    {
                        var result = ValueElement.QueryHitPoint(x, y);
                        if (result != null)
                        {
                            return result;
                        }
                    }

                    // check name block
                    if (ElementDescription != null)
                    {
                        var result = ElementDescription.QueryHitPoint(x, y);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                }

                // found ourself
                return this;
            }

            return null;
        }

        protected override void DrawContent(PaintEventArgs e)
        {
            // limit drawing to new part if it is enabled
            if (Core?.LimitedRedraw == true)
            {
                // With limited redraw on, rows outside the clip rectangle are skipped entirely.
                if (!e.ClipRectangle.IntersectsWith(Bounds)) //Allow redraw if e.ClipRectangle equals this.Bounds, e.g. on focus changed
                {
                    return;
                }
            }

            // draw the name block if present
            ElementDescription?.Draw(e);

            // draw selected item only and only if the property value accessible
            var property = ValueElement?.Property;
            // The name cell is always drawn, but the value cell is drawn only when its property
            // value is accessible.
            if (property?.IsValueAccessible == true)
            {
                ValueElement.Draw(e);
            }
        }

        // helper methods for the elements
        private void PropertyContainer_PropertyValueChanged(object sender, System.EventArgs e)
        {
            // update our display
            Invalidate();

            // notify the valueelement to update its content
            ValueElement?.PropertyContainer_PropertyValueChanged(sender, e);
        }

        public override System.Collections.Generic.List<ISearchBarSearchItem> Items
        {
            get
            {
                // A new list is built on each call, with the name cell first and the value cell
                // second. Either entry can be null.
                return new System.Collections.Generic.List<ISearchBarSearchItem> { ElementDescription, ValueElement };
            }
        }
    }
}
