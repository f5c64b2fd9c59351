/*
 * Draws the label cell of a property grid row. It shows the property's display name on one line,
 * shifted right, and, when a bound expandable view can change its expand state, an expand/collapse
 * glyph in a square at the row's left edge. Colors switch to system highlight colors while the
 * parent row is selected, depending on whether the core has focus or a drop-down is open. Search
 * highlighting paints the glyph square when collapsed children match and paints the label area
 * when the element itself matches; the selected row gets neither. A click on the glyph, or a
 * double-click elsewhere, toggles the bound view, and the search interfaces match the display name
 * by case-insensitive substring or regular expression.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Represents a label that is used to display the property label 
    /// (for a single element) or the collection description. For collections, 
    /// this label also contains the expand/collapse glyph.
    /// </summary>
    /// <seealso cref="torneTec.Visualization.PropertyGrid.ElementView" />
    internal class ElementDescriptionView : ElementView, Searching.ISearchPropertyName, Searching.ISearchPropertyColor, Searching.ISearchPropertyFont
    {
        /// <summary>
        /// Moves the text right from InnerBounds' left edge; DisplayTextBounds narrows the width by
        /// the same amount so the right edge stays where it was.
        /// </summary>
        private const int LeftTextOffset = 13;
        /// <summary>
        /// None means DrawContent draws no glyph; Collapsed and Expanded pick which glyph is drawn.
        /// </summary>
        public enum ExpandCollapseStateConst
        {
            None,
            Collapsed,
            Expanded
        }

        public class ExpandCollapseStateEventArgs : EventArgs
        {
            public ExpandCollapseStateEventArgs(ExpandCollapseStateConst expandCollapseState)
            {
                ExpandCollapseState = expandCollapseState;
            }

            public ExpandCollapseStateConst ExpandCollapseState { get; private set; }
        }

        public ElementDescriptionView(ElementViewContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The expandable view whose state this label shows and toggles; while it is null no glyph
        /// is drawn and clicks change nothing.
        /// </summary>
        public ExpandableElementView ExpandStateBinding { get; set; }

        public override Color BackgroundColor
        {
            get
            {
                ElementView elementView = Parent;
                Core core = Core;
                // Selection is read from the parent row, not from this label, so the label's
                // colors follow the whole row.
                if (core != null && elementView != null && elementView.IsSelected)
                {
                    // An open drop-down keeps the active highlight even when the core itself has
                    // no focus.
                    if (core.HasFocus || core.DropDownContainer != null)
                    {
                        return SystemColors.Highlight;
                    }
                    return SystemColors.Control;
                }
                return base.BackgroundColor;
            }
        }

        public override Color ForegroundColor
        {
            get
            {
                ElementView elementView = Parent;
                Core core = Core;
                if (core != null && elementView != null && elementView.IsSelected)
                {
                    // Light text pairs with the Highlight background, and GrayText with the
                    // Control background used when the grid is unfocused.
                    if (core.HasFocus || core.DropDownContainer != null)
                    {
                        return SystemColors.ControlLight;
                    }
                    return SystemColors.GrayText;
                }
                return base.ForegroundColor;
            }
        }
        public override Appearance.UIAppearance UIAppearance
        {
            // Yields null when there is no Property.
            get { return Property != null ? Property.UIAppearancesPropertyDescription : null; }
        }

        public string Text
        {
            get
            {
                return Property.DisplayName;
            }
        }

        public ExpandCollapseStateConst ExpandCollapseState
        {
            get
            {
                ExpandableElementView expandableElementView = ExpandStateBinding;
                // A glyph appears only when a binding exists and allows its expand state to
                // change; otherwise the state is None.
                if (expandableElementView != null && expandableElementView.IsExpandStateChangeable)
                {
                    // A view that is expanded but hidden still reports Collapsed.
                    return
                        expandableElementView.IsExpanded && !expandableElementView.IsHidden
                            ? ExpandCollapseStateConst.Expanded
                            : ExpandCollapseStateConst.Collapsed;
                }
                return ExpandCollapseStateConst.None;
            }
        }

        internal override ElementView SelectableElement
        {
            get
            {
                // Clicking the label selects the parent row; the label selects itself only when it
                // has no parent.
                return Parent ?? this;
            }
        }

        protected override void DrawContent(PaintEventArgs e)
        {
            // Text is drawn first and the glyph on top of it; the None state adds nothing.
            DrawString(e, DisplayText, DisplayTextBounds);

            switch (ExpandCollapseState)
            {
                case ExpandCollapseStateConst.Collapsed:
                    Renderer.DrawGlyph(e.Graphics, ExpandCollapseGlyphBounds, false, IsSelected);
                    break;
                case ExpandCollapseStateConst.Expanded:
                    Renderer.DrawGlyph(e.Graphics, ExpandCollapseGlyphBounds, true, IsSelected);
                    break;
            }
        }

        internal override bool GlyphIsSearchHighlighted
        {
            get
            {
                // A selected row never gets a glyph highlight.
                if (Parent?.IsSelected ?? false)
                    return false;
                // Collection description views are excluded; for other labels the glyph is
                // highlighted only while the binding is collapsed and has matching children, so it
                // marks matches the user cannot see.
                if (!(this is CollectionElementDescriptionView))
                    if (ExpandStateBinding?.HasMatchingChildren ?? false)
                        return ExpandCollapseState == ExpandCollapseStateConst.Collapsed;
                return false;
            }
        }

        internal override bool ElementIsSearchHighlighted
        {
            get
            {
                // A base match is dropped while the parent row is selected, so the selection color
                // is not covered.
                if (base.ElementIsSearchHighlighted)
                    return !(Parent?.IsSelected ?? false);
                return false;
            }
        }

        protected override void DrawSearchHighlightBackground(PaintEventArgs e)
        {
            if (GlyphIsSearchHighlighted)
            {
                using (SolidBrush backgroundAndGlyphBrush = new SolidBrush(SearchHighlightColor))
                {
                    e.Graphics.FillRectangle(backgroundAndGlyphBrush, ExpandCollapseGlyphBounds);
                }
            }

            if (ElementIsSearchHighlighted)
            {
                Rectangle labelHighlightBounds = Bounds;
                // For non-collection labels the highlight starts one row height to the right,
                // skipping the glyph square: Bounds (0,0,200,20) becomes (20,0,180,20). Collection
                // views highlight their full bounds.
                if (!(this is CollectionElementDescriptionView))
                {
                    labelHighlightBounds.Width -= labelHighlightBounds.Height;
                    labelHighlightBounds.X += labelHighlightBounds.Height;
                }
                using (SolidBrush backgroundAndGlyphBrush = new SolidBrush(SearchHighlightColor))
                {
                    e.Graphics.FillRectangle(backgroundAndGlyphBrush, labelHighlightBounds);
                }
            }
        }

        /// <summary>
        /// A square whose side is Bounds.Height, placed at Bounds' origin; bounds of 200x20 give a
        /// 20x20 glyph area.
        /// </summary>
        private Rectangle ExpandCollapseGlyphBounds
        {
            get
            {
                Rectangle expandCollapseGlyphBounds = Bounds;
                expandCollapseGlyphBounds.Width = expandCollapseGlyphBounds.Height;
                return expandCollapseGlyphBounds;
            }
        }

        /// <summary>
        /// Base handling runs first; a left press inside the glyph toggles the binding with
        /// forceUpdate so the grid lays itself out again.
        /// </summary>
        public override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && ExpandCollapseGlyphBounds.Contains(e.Location))
            {
                var binding = ExpandStateBinding;
                if (binding != null)
                {
                    if (binding.IsExpanded) binding.Collapse(true);
                    else binding.Expand(true);
                }
            }
        }

        public override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // Only double-clicks outside the glyph toggle here, because presses on the glyph are
            // already handled in OnMouseDown.
            if (e.Button == MouseButtons.Left && (!ExpandCollapseGlyphBounds.Contains(e.Location)))
            {
                var binding = ExpandStateBinding;
                if (binding != null)
                {
                    if (binding.IsExpanded) binding.Collapse(true);
                    else binding.Expand(true);
                }
            }
        }

        private string DisplayText
        {
            get
            {
                // A null Text becomes empty, and CR and LF are removed so the name draws on one
                // line; searching uses the same cleaned text.
                return (Text ?? string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty);
            }
        }

        protected virtual Rectangle DisplayTextBounds
        {
            get
            {
                Rectangle textBounds = InnerBounds;
                // InnerBounds with X=2 and Width=100 gives X=15 and Width=87.
                textBounds.X += LeftTextOffset;
                textBounds.Width -= LeftTextOffset;
                return textBounds;
            }
        }

        private bool IsDeactivated
        {
            get
            {
                return Property != null && Property.IsDeactivated;
            }
            
        }

        public bool Search(string searchPhrase)
        {
            return DisplayText.ToLower().Contains(searchPhrase.ToLower());
        }

        public bool Search(string searchPattern, bool withRegularExpressions)
        {
            // Plain mode goes through the interface cast to the case-insensitive substring search.
            if (!withRegularExpressions)
                return ((Searching.ISearchPropertyName)(this)).Search(searchPattern);

            // The pattern is compiled on every call, is case-sensitive, and may match anywhere in
            // the display text; the Regex constructor throws ArgumentException for an invalid
            // pattern.
            Regex r = new Regex(searchPattern);
            return r.IsMatch(DisplayText);
        }

        public bool IsColor
        {
            get 
            {
                // True only when the parent is a SingleElementView whose value element is a
                // ColorView; with no such parent the result is false.
                return ((Parent as SingleElementView)?.ValueElement) is ColorView;
            }
        }

        public bool IsFont
        {
            get
            {
                return ((Parent as SingleElementView)?.ValueElement) is FontView;
            }
        }
    }
}
