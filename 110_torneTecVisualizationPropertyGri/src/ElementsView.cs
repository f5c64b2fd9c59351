/*
 * Base for views that stack child views in a column under a header. On construction each view
 * registers an expand-state entry, under the core's stored states when it has no parent and under
 * the parent's entry otherwise. It also subscribes to the parent's visibility event and re-raises
 * it, so one notification spreads down the whole tree. Expand and Collapse change that entry and,
 * when forced, raise expand and visibility events and ask the core to recompute bounds.
 * UpdateBounds lays out children only while expanded, and search filtering shrinks the view to
 * empty bounds when nothing in it, below it or above it matches.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Represents a list of properties. Base class for array elements and the <see cref="Core" />.
    /// </summary>
    internal abstract class ElementsView : ElementView
    {
        /// <summary>
        /// Indentation in pixels of the children relative to this view; DrawBorder fills this strip
        /// with the Control color.
        /// </summary>
        private const int LeftMarginDefault = 10;


        protected ElementsView(ElementViewContext context)
            : base(context)
        {
            // Children is created before the null-context return, so it is never null.
            Children = new List<ElementView>();

            // Without a context no expand state is registered, so ExpandState stays null, Expand
            // and Collapse change nothing, and IsExpanded depends only on the property flags.
            if (context == null)
                return;

            // If parent is null, entry shall be registered at 1st level.
            if (context.Parent == null)
            {
                ExpandState = context.Core.StoredExpandStates.Register(context);
            }
            else
            {
                //parent can only be the core or an other elements view
                var elementsViewparent = context.Parent as ElementsView;
                // A parent that is not an ElementsView gives no subscription and no expand-state
                // entry.
                if (elementsViewparent != null)
                {
                    elementsViewparent.VisibleStateChanged += Parent_VisibleStateChanged;

                    // A child gets an entry only if its parent has one, so a missing entry passes
                    // down to every descendant.
                    if (elementsViewparent.ExpandState != null)
                    {
                        ExpandState = elementsViewparent.ExpandState.Register(context);
                    }
                }
            }
        }


        private void Parent_VisibleStateChanged(object sender, VisibleChangeEventArgs e)
        {
            // Re-raising the event lets a single change at the top reach every descendant through
            // the chain of subscriptions.
            OnVisiblityChanged(e);
        }


        internal event EventHandler<ExpandStateChangedEventArgs> ExpandStateChanged;
        internal event EventHandler<VisibleChangeEventArgs> VisibleStateChanged;


        protected internal List<ElementView> Children { get; private set; }

        internal virtual bool HasMatchingChildren
        {
            get
            {
                // Direct matches are checked first, either a matching search item or a child with
                // matching items; the recursive walk into nested ElementsView children runs only
                // when that finds nothing. Null children are skipped.
                bool hasMatch =
                    Children.OfType<ISearchBarSearchItem>().Any(child => child?.Matching == true)
                    || Children.Any(child => child?.HasMatchingItems ?? false);

                if (hasMatch == false)
                    hasMatch = Children.OfType<ElementsView>().Any(child => child?.HasMatchingChildren == true);

                return hasMatch;
            }
        }

        internal virtual bool IsExpanded
        {
            get
            {
                // Always-expanded properties overwrite the expand state and wins.
                // Always-collapsed properties also overwrite the expand state but loses against always-expanded.

                PropertyContainer property = Property;

                if (property != null)
                {
                    if (property.IsAlwaysExpanded)
                        return true;
                    if (property.IsAlwaysCollapsed)
                        return false;
                }
                // With no expand-state entry the view counts as collapsed.
                return ExpandState?.IsExpanded ?? false;
            }
        }

        internal virtual int LeftMargin
        {
            get
            {
                // There are no element description view shown if element view itself is somehow hidden.
                // So in this case we don't want a margin - because there will be nothing to show (except for intention of vertical scrollbars to be displayed).
                if (IsHidden == false)
                    return LeftMarginDefault;

                return 0;
            }
        }

        /// <summary>
        /// Entry information for saving item expand states when switching between object trees.
        /// </summary>
        private ExpandStateInfo ExpandState { get; set; }

        internal override bool IsFiltered
        {
            get
            {
                // Filtering applies only while the filter is on and a search is active, and only
                // when nothing matches here, in items, in descendants or in any ancestor; a match
                // in an ancestor keeps the whole subtree visible.
                return this.Core.FilterEnabled && this.Core.SearchActive && Matching == false && HasMatchingItems == false && HasMatchingChildren == false && HasMatchingParent == false;
            }
        }

        internal bool HasMatchingParent
        {
            get
            {
                // Walks every ancestor up to the root.
                for (ElementView parent = Parent; parent != null; parent = parent.Parent)
                {
                    if (parent.Matching || parent.HasMatchingItems)
                        return true;
                }
                return false;
            }
        }

        protected virtual int FooterHeight
        {
            get { return 0; }
        }

        public override void UpdateBounds(Point location, Size proposedSize)
        {
            // Children start LeftMargin to the right and HeaderHeight below this view. Each is
            // offered the default row height, but the next child's Y comes from the bounds the
            // child actually took, so an expanded nested view pushes later siblings down.
            Point childLocation = new Point(location.X + LeftMargin, location.Y + HeaderHeight);
            Size childSize = new Size(proposedSize.Width - LeftMargin, this.Core.DefaultElementHeight);

            if (IsExpanded)
            {
                foreach (ElementView child in Children)
                {
                    child.UpdateBounds(childLocation, childSize);
                    childLocation.Y += child.Bounds.Height;
                }
            }

            // For location.Y=100, HeaderHeight 20 and two expanded children of 20 each,
            // childLocation.Y ends at 160, so the height is 60 plus FooterHeight; when collapsed,
            // the height is HeaderHeight plus FooterHeight.
            proposedSize.Height = childLocation.Y - location.Y + FooterHeight;

            // A filtered view takes zero size at the origin, and DrawBorder then skips it because
            // its bounds are empty.
            if (IsFiltered)
                base.UpdateBounds(Point.Empty, Size.Empty);
            else
                base.UpdateBounds(location, proposedSize);
        }


        public override void Dispose()
        {
            // Unsubscribing keeps the parent's event from holding on to or notifying a disposed
            // view.
            ElementsView elementsViewparent = Parent as ElementsView;
            if (elementsViewparent != null)
            {
                elementsViewparent.VisibleStateChanged -= Parent_VisibleStateChanged;
            }

            foreach (ElementView child in Children)
            {
                child.Dispose();
            }
            base.Dispose();
        }

        public override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled)
            {
                // Space toggles according to the current state, Subtract always collapses, Add
                // always expands, and Multiply passes the view to Core.ExpandItem; each handled
                // key is marked handled.
                if ((IsExpanded && e.KeyCode == Keys.Space) || e.KeyCode == Keys.Subtract)
                { Collapse(); e.Handled = true; }
                else if ((IsExpanded == false && e.KeyCode == Keys.Space) || e.KeyCode == Keys.Add)
                { Expand(); e.Handled = true; }
                else if (e.KeyCode == Keys.Multiply)
                { Core.ExpandItem(this); e.Handled = true; }
            }
        }

        protected override void DrawBorder(PaintEventArgs e)
        {
            if (Bounds.IsEmpty)
                return;

            // "Repair" grid broken by underlying controls.
            if (LeftMargin != 0)
            {
                // The strip covers the margin below the header: Bounds (0,0,300,80) with a margin
                // of 10 and a header of 20 gives (0,20,10,60).
                Rectangle leftMargin = Bounds;
                leftMargin.Width = LeftMargin;
                leftMargin.Height -= HeaderHeight;
                leftMargin.Y += HeaderHeight;

                e.Graphics.FillRectangle(SystemBrushes.Control, leftMargin);
            }

            base.DrawBorder(e);
        }

        internal void Clear()
        {
            // Each child is disposed before the list is emptied.
            foreach (ElementView child in Children)
            {
                child.Dispose();
            }
            Children.Clear();
        }

        internal virtual void Collapse(bool forceUpdate = true)
        {
            var core = this.Core;
            if (core == null)
                return;

            // Does nothing when the view is already collapsed, including when the property forces
            // it collapsed.
            if (IsExpanded)
            {
                if (ExpandState != null) 
                { 
                    ExpandState.IsExpanded = false;

                    // IsExpanded is read again because an always-expanded property overrides the
                    // stored state; in that case no events are raised. With forceUpdate false the
                    // stored state changes silently and layout is left to the caller.
                    if (IsExpanded == false && forceUpdate)
                    {
                        OnExpandStateChanged(new ExpandStateChangedEventArgs(false));
                        OnVisiblityChanged(new VisibleChangeEventArgs(false));
                        core.UpdateInternalBounds(false);
                    }
                }
            }
        }


        internal void Expand(bool forceUpdate = true)
        {
            var core = this.Core;
            if (core == null)
                return;

            if (!IsExpanded)
            {
                if (ExpandState != null)
                {
                    ExpandState.IsExpanded = true;

                    // Read again for the same reason: an always-collapsed property keeps the view
                    // collapsed and suppresses the events.
                    if (IsExpanded && forceUpdate)
                    {
                        OnExpandStateChanged(new ExpandStateChangedEventArgs(true));
                        OnVisiblityChanged(new VisibleChangeEventArgs(true));
                        core.UpdateInternalBounds(false);
                    }
                }
            }
        }

        internal virtual void OnVisiblityChanged(VisibleChangeEventArgs e)
        {
            // With no subscribers nothing is raised.
            if (VisibleStateChanged != null)
                VisibleStateChanged(this, e);
        }

        internal virtual void OnExpandStateChanged(ExpandStateChangedEventArgs e)
        {
            if (ExpandStateChanged != null)
                ExpandStateChanged(this, e);
        }
    }
}
