/*
 * Shows one expandable property as a header row, drawn by a SingleElementView built from the same
 * context, followed by child views that the TypeFactory creates from the property's children
 * during Update. Update also decides IsHidden; a hidden view falls back to the base header height
 * and counts as always expanded, so its children stand in directly for it. Bounds, drawing, hit
 * testing, key-down and search items go through the header view first and then through the
 * children. On mouse-down on the header's description, any open editor in the header's value
 * element writes its value back.
 */
namespace torneTec.Visualization.PropertyGrid
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The main item class items
    /// </summary>
    internal class ExpandableElementView : ElementsView, IValueElementViewElementContainer
    {
        public ExpandableElementView(ElementViewContext context)
            : base(context)
        {
        }

        protected override int HeaderHeight
        {
            get
            {
                // The header is one property row tall unless the view is hidden or has no
                // property.
                return !this.IsHidden && this.Property != null ? this.Property.PreferredHeight : base.HeaderHeight;
            }
        }

        /// <summary>
        /// Selection goes to the header view, which stays null until a visible Update has built it.
        /// </summary>
        internal override ElementView SelectableElement => this.SingleElementView;

        /// <summary>
        /// Gets the property.
        /// </summary>
        public ExpandablePropertyContainer Property
        {
            get { return this.Context == null ? null : this.Context.Property as ExpandablePropertyContainer; }
        }

        /// <summary>
        /// A hidden view has no header to toggle, so its children are treated as always shown.
        /// </summary>
        internal override bool IsExpanded => this.IsHidden || base.IsExpanded;

        internal bool IsExpandStateChangeable => this.Property?.IsExpandStateChangeable == true;

        internal override bool GlyphIsSearchHighlighted
        {
            get
            {
                // Both highlight flags come from the header's description view and are false when
                // there is none.
                if (this.SingleElementView?.ElementDescription == null)
                {
                    return false;
                }

                return this.SingleElementView?.ElementDescription?.GlyphIsSearchHighlighted == true;
            }
        }

        internal override bool ElementIsSearchHighlighted
        {
            get
            {
                if (this.SingleElementView?.ElementDescription == null)
                {
                    return false;
                }

                return this.SingleElementView?.ElementDescription?.ElementIsSearchHighlighted == true;
            }
        }

        /// <summary>
        /// Gets the selected ValueElementView.
        /// </summary>
        public ValueElementView SelectedValueElement
        {
            get
            {
                // Null unless this view is selected and has a header view.
                return this.IsSelected && this.SingleElementView != null ? this.SingleElementView.SelectedValueElement : null;
            }
        }

        internal SingleElementView SingleElementView { get; set; }

        public override void UpdateBounds(System.Drawing.Point location, Size proposedSize)
        {
            // A filtered header collapses both this view and the header to empty bounds at the
            // origin. Otherwise the header gets the same location and size as this view.
            if (this.SingleElementView?.IsFiltered == true)
            {
                base.UpdateBounds(System.Drawing.Point.Empty, System.Drawing.Size.Empty);
                this.SingleElementView?.UpdateBounds(System.Drawing.Point.Empty, System.Drawing.Size.Empty);
            }
            else
            {
                base.UpdateBounds(location, proposedSize);
                this.SingleElementView?.UpdateBounds(location, proposedSize);
            }
        }

        protected override void DrawContent(PaintEventArgs e)
        {
            this.SingleElementView?.Draw(e);

            if (this.IsExpanded && (this.Children.Count > 0))
            {
                int i = 0;
                // With LimitedRedraw, children above the clip are skipped: i stops at the first
                // child that intersects the clip, or at Count when none does.
                if (this.Core?.LimitedRedraw == true)
                {
                    for (; i < this.Children.Count; i++)
                    {
                        if (this.Children[i].Bounds.IntersectsWith(e.ClipRectangle))
                        {
                            break;
                        }
                    }
                }

                for (; i < this.Children.Count; i++)
                {
                    // *** Patch for a bug in block diagram io selection dialog where update of bounds stucks somewhere and causes drawing errors
                    ElementView child = this.Children[i];
                    // Stops at the first child with non-empty bounds past the clip; children with
                    // empty bounds neither stop the loop nor get skipped. Example: a clip covering
                    // children 3 to 5 draws 3, 4 and 5, then breaks at 6.
                    if ((this.Core?.LimitedRedraw == true) && !child.Bounds.IsEmpty && !child.Bounds.IntersectsWith(e.ClipRectangle))
                    {
                        break;
                    }

                    child.Draw(e);
                }
            }
        }

        public override ElementView QueryHitPoint(int x, int y)
        {
            ElementView hitItem = null;

            // Outside Bounds the result is null. Inside, the header view wins first, then the
            // first child that reports a hit (children are checked only while expanded), and
            // otherwise this view itself.
            if (this.Bounds.Contains(x, y))
            {
                if (this.SingleElementView != null)
                {
                    ElementView hitItemSingle = this.SingleElementView.QueryHitPoint(x, y);
                    if (hitItemSingle != null)
                    {
                        hitItem = hitItemSingle;
                    }
                }

                if ((hitItem == null) && this.IsExpanded)
                {
                    foreach (ElementView hitItemChild in from elementView in this.Children select elementView.QueryHitPoint(x, y) into hitItemChild where hitItemChild != null select hitItemChild)
                    {
                        hitItem = hitItemChild;
                        break;
                    }
                }

                if (hitItem == null)
                {
                    return this;
                }
            }

            return hitItem;
        }

        /// <summary>
        /// Rebuilds the children and the header from the current property; does nothing without a
        /// core or a type factory.
        /// </summary>
        internal override void Update()
        {
            Core core = this.Core;
            if (core == null)
            {
                return;
            }

            TypeFactory factory = core.TypeFactory;
            if (factory == null)
            {
                return;
            }

            var property = this.Property;
            if (property != null)
            {
                // Child views are created from the property's children with this view as their
                // parent.
                factory.CreateElementViews(core, property.Children, this);

                ExpandableStyleAttribute expandableStyleAttribute = property.ExpandableStyleAttribute;
                if (expandableStyleAttribute != null)
                {
                    // Smart behaves like the no-attribute case and hides this view when it is the
                    // only child of a CategoryView. Always hides it and Never shows it; any other
                    // parent leaves IsHidden unchanged.
                    switch (expandableStyleAttribute.Style)
                    {
                        case ExpandableStyle.Smart:
                            {
                                if ((this.Parent != null) && (this.Parent is CategoryView categoryView) && (categoryView.Children != null))
                                {
                                    this.IsHidden = categoryView.Children.Count == 1;
                                }

                                break;
                            }
                        case ExpandableStyle.Always:
                            {
                                this.IsHidden = true;
                                break;
                            }
                        case ExpandableStyle.Never:
                            {
                                this.IsHidden = false;
                                break;
                            }
                    }
                }
                else if (this.Parent != null)
                {
                    if ((this.Parent is CategoryView categoryView) && (categoryView.Children != null))
                    {
                        this.IsHidden = categoryView.Children.Count == 1;
                    }
                }
            }

            // Only a visible view gets a fresh header: the old one is disposed, and a new one is
            // built from the same context and wired for expand state, mouse-down and key-down.
            if (!this.IsHidden)
            {
                if (this.SingleElementView != null)
                {
                    this.SingleElementView.Dispose();
                }

                var singleElementView = new SingleElementView(this.Context);
                ElementDescriptionView elementDescriptionView = singleElementView.ElementDescription;
                this.SingleElementView = singleElementView;

                // UIAutomation missing expand/collapse states. Hadn't been there also before ribbonified
                if (elementDescriptionView != null)
                {
                    elementDescriptionView.ExpandStateBinding = this;
                    elementDescriptionView.MouseDown += this.ElementDescription_MouseDown;
                }

                // ... also there's no way via UIAutomation to inform about keystrokes.
                this.SingleElementView.KeyDown += this.SingleElement_KeyDown;
            }
        }

        private void ElementDescription_ExpandCollapseStateChanged(object sender, ElementDescriptionView.ExpandCollapseStateEventArgs e)
        {
            if (e != null && this.Property.IsExpandStateChangeable)
            {
                switch (e.ExpandCollapseState)
                {
                    case ElementDescriptionView.ExpandCollapseStateConst.Collapsed:
                        {
                            this.Collapse(true);
                            break;
                        }
                    case ElementDescriptionView.ExpandCollapseStateConst.Expanded:
                        {
                            this.Expand(true);
                            break;
                        }
                }
            }
        }

        private void SingleElement_KeyDown(object sender, KeyEventArgs e)
        {
            // Key-downs the header left unhandled are replayed on this view, which selects it and
            // raises its own KeyDown.
            if (!e.Handled)
            {
                this.OnKeyDown(e);
            }
        }

        private void ElementDescription_MouseDown(object sender, MouseEventArgs e)
        {
            // bugfix if value is changed in a formerly open editor, this change wasn't considered elsewhere
            var editor = this.SingleElementView?.ValueElement?.EditControl;
            // WritingValue is true only for the duration of WriteValue.
            if (editor != null)
            {
                editor.WritingValue = true;
                editor.WriteValue();
                editor.WritingValue = false;
            }
        }

        public override void Focus()
        {
        }

        public override List<ISearchBarSearchItem> Items
        {
            get
            {
                // The header view is this element's only search item, and SearchTarget is null, so
                // this view itself is never a search target.
                return this.SingleElementView != null ? new List<ISearchBarSearchItem> { this.SingleElementView } : null;
            }
        }

        public override object SearchTarget => null;
    }
}
