/*
 * Defines the base for the property grid's owner-drawn views. Each view holds a context that
 * supplies its core, parent and property, keeps a bounds rectangle plus a padded inner rectangle,
 * and paints itself through Draw in a fixed order: background, content, border, then selection
 * border. Colors, font and string format come first from an optional UIAppearance, then from the
 * core, then from system defaults. Input arrives through the virtual On* methods, which raise the
 * matching events; key-down and mouse-down first make this view the core's selected element.
 * Sibling lookup, dotted paths and search matching walk the parent chain and the parent's Children
 * or this view's Items.
 */
namespace torneTec.Visualization.PropertyGrid
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Windows.Automation.Provider;
    using System.Windows.Forms;
    using torneTec.Visualization.PropertyGrid.Appearance;
    using Brushes = System.Drawing.Brushes;

    /// <summary>
    /// In this base class, DrawContent draws nothing and QueryHitPoint hits only on the view's own
    /// Bounds. Subclasses override drawing, UpdateBounds, hit testing and the search members to add
    /// content and children.
    /// </summary>
    internal abstract class ElementView : IDisposable, ISearchBarSearchItemView, ISearchBarSearchItem
    {
        /// <summary>
        /// Height that ProposedHeight reports when the view has no property.
        /// </summary>
        private const int ProposedHeightFallback = 16;
        protected const int DefaultImageOffset = 22;
        /// <summary>
        /// Used when no UIAppearance supplies a format: text is centered vertically, kept on one
        /// line, and trimmed with an ellipsis when too long. All views share this one instance.
        /// </summary>
        private static readonly StringFormat StringFormatDefault = new StringFormat
        {
            LineAlignment = StringAlignment.Center,
            FormatFlags = StringFormatFlags.NoWrap,
            Trimming = StringTrimming.EllipsisCharacter
        };
        /// <summary>
        /// Created on the first read of UIAutomationProvider and reused afterwards.
        /// </summary>
        private IRawElementProviderFragment automationProvider;
        private Rectangle bounds;
        /// <summary>
        /// Bounds shrunk by one pixel on each side and then by Padding. It is recomputed whenever
        /// Bounds or Padding changes.
        /// </summary>
        private Rectangle innerBounds;
        private Padding padding = Padding.Empty;

        /// <summary>
        /// Caches Font.Height per font for DrawString. Every view shares it, an entry is added the
        /// first time a font is drawn, and nothing in this class removes entries.
        /// </summary>
        public static Dictionary<Font, int> FontHeightBuffer { get; set; } = new Dictionary<Font, int>();

        protected ElementView(ElementViewContext context)
        {
            // A null context is tolerated: Core, Parent and Property then all yield null.
            this.Context = context;
        }

        public event EventHandler<KeyEventArgs> KeyDown;
        public event EventHandler<KeyEventArgs> KeyUp;
        public event EventHandler<KeyPressEventArgs> KeyPress;

        public event EventHandler<MouseEventArgs> MouseDown;
        public event EventHandler<MouseEventArgs> MouseMove;
        public event EventHandler<MouseEventArgs> MouseUp;
        public event EventHandler<MouseEventArgs> MouseClick;
        public event EventHandler<MouseEventArgs> MouseDoubleClick;

        public event EventHandler<EventArgs> MouseEnter;
        public event EventHandler<EventArgs> MouseLeave;

        /// <summary>
        /// Raised only through OnSelectionStateChanged; the IsSelected setter does not raise it.
        /// </summary>
        public event EventHandler SelectionStateChanged;

        public event EventHandler BoundsChanged;

        public Padding Padding
        {
            get
            {
                return this.padding;
            }

            set
            {
                // Only a real change recomputes InnerBounds.
                if (this.padding != value)
                {
                    this.padding = value;
                    this.UpdateInnerBounds();
                }
            }
        }

        public virtual System.Drawing.Color ForegroundColor => this.DefaultForegroundColor;

        /// <summary>
        /// Builds an info tooltip from the property's tooltip text, captioned with its display name
        /// and anchored at the view's bottom-left corner; the location argument is not used.
        /// Returns ToolTipInfo.Empty when there is no property or the text is null or empty.
        /// </summary>
        internal virtual ToolTipInfo GetToolTip(System.Drawing.Point location)
        {
            ToolTipInfo info = ToolTipInfo.Empty;
            PropertyContainer property = this.Property;
            if (property != null)
            {
                string toolTip = property.ToolTipText;
                if (!string.IsNullOrEmpty(toolTip))
                {
                    info = new ToolTipInfo()
                    {
                        ToolTipIcon = ToolTipIcon.Info,
                        Caption = property.DisplayName,
                        Text = toolTip,
                        Location = new System.Drawing.Point(Bounds.X, Bounds.Bottom)
                    };
                }
            }
            return info;
        }

        /// <summary>
        /// Priority order: the UIAppearance color, then gray text for a deactivated property, then
        /// the core's ForeColor, and ControlText when there is no core.
        /// </summary>
        protected System.Drawing.Color DefaultForegroundColor
        {
            get
            {
                UIAppearance appearance = this.UIAppearance;
                if (appearance != null)
                {
                    if (appearance.ForegroundColor.HasValue)
                    {
                        return appearance.ForegroundColor.Value; // Overruled by UIAppearance
                    }
                }

                if (this.Property?.IsDeactivated == true)
                {
                    // Deactivated element
                    return SystemColors.GrayText;
                }

                Core core = this.Core;
                return core == null ? SystemColors.ControlText : core.ForeColor;
            }
        }

        public virtual System.Drawing.Color BackgroundColor => this.DefaultBackgroundColor;

        /// <summary>
        /// Same order as the foreground color minus the deactivated step: the UIAppearance color,
        /// then the core's BackColor, then Window when there is no core.
        /// </summary>
        protected System.Drawing.Color DefaultBackgroundColor
        {
            get
            {
                UIAppearance appearance = this.UIAppearance;
                if (appearance != null)
                {
                    if (appearance.BackgroundColor.HasValue)
                    {
                        return appearance.BackgroundColor.Value; // Overruled by UIAppearance
                    }
                }

                Core core = this.Core;
                return core == null ? SystemColors.Window : core.BackColor;
            }
        }

        public virtual System.Drawing.Color SearchHighlightColor => System.Drawing.Color.Khaki;

        /// <summary>
        /// Resolved like the colors: the UIAppearance font, then the core's font, then the system
        /// default font.
        /// </summary>
        public virtual System.Drawing.Font TextFont
        {
            get
            {
                UIAppearance appearance = this.UIAppearance;
                if ((appearance != null) && (appearance.TextFont != null))
                {
                    // Overruled by UIAppearance
                    return appearance.TextFont;
                }

                Core core = this.Core;
                return core == null ? SystemFonts.DefaultFont : core.Font;
            }
        }

        /// <summary>
        /// The search highlight color replaces the background only for text drawn through the
        /// three-argument DrawString overload.
        /// </summary>
        protected virtual System.Drawing.Color TextBackgroundColor => this.ElementIsSearchHighlighted ? this.SearchHighlightColor : this.BackgroundColor;

        public virtual StringFormat StringFormat
        {
            get
            {
                UIAppearance appearance = this.UIAppearance;
                if ((appearance != null) && (appearance.StringFormat != null))
                {
                    // Overruled by UIAppearance
                    return appearance.StringFormat;
                }

                return StringFormatDefault;
            }
        }

        /// <summary>
        /// True exactly when StringFormat would come from UIAppearance. DrawString makes the same
        /// test to choose between Graphics.DrawString and Renderer.DrawString.
        /// </summary>
        public bool IsCustomStringFormat
        {
            get
            {
                UIAppearance appearance = this.UIAppearance;
                return (appearance != null) && (appearance.StringFormat != null);
            }
        }

        public virtual UIAppearance UIAppearance => null;

        public Rectangle Bounds
        {
            get
            {
                return this.bounds;
            }

            protected set
            {
                // For a CustomView, assigning equal bounds still recomputes InnerBounds and raises
                // BoundsChanged. For any other view, an unchanged value does nothing.
                if ((this.bounds != value) || (this is CustomView))
                {
                    this.bounds = value;
                    this.UpdateInnerBounds();
                    this.OnBoundsChanged(EventArgs.Empty);
                }
            }
        }

        internal Rectangle InnerBounds
        {
            get { return this.innerBounds; }
            private set { this.innerBounds = value; }
        }

        protected virtual int HeaderHeight => 0;
        /// <summary>
        /// A copy of Bounds cut to HeaderHeight rows, or Rectangle.Empty when HeaderHeight is 0, as
        /// it is in this base class.
        /// </summary>
        protected internal Rectangle HeaderBounds
        {
            get
            {
                if (this.HeaderHeight != default)
                {
                    Rectangle result = this.Bounds;
                    result.Height = this.HeaderHeight;
                    return result;
                }
                else
                {
                    return Rectangle.Empty;
                }
            }
        }

        /// <summary>
        /// The view that receives selection for this element; subclasses can redirect it to an
        /// inner view.
        /// </summary>
        internal virtual ElementView SelectableElement => this;

        /// <summary>
        /// Example: Bounds (0,0,100,20) becomes (1,1,98,18) after the inflate. With padding Left 2,
        /// Top 1, Right 3, Bottom 1 it then becomes (3,2,93,16).
        /// </summary>
        private void UpdateInnerBounds()
        {
            Rectangle inner = this.Bounds;
            inner.Inflate(-1, -1);
            if (this.padding != Padding.Empty)
            {
                inner.X += this.padding.Left;
                inner.Y += this.padding.Top;
                inner.Width -= this.padding.Left + this.padding.Right;
                inner.Height -= this.padding.Top + this.padding.Bottom;
            }
            this.InnerBounds = inner;
        }

        /// <summary>
        /// The only place Bounds is set here. The two overloads below funnel into this virtual one,
        /// and the parameterless form re-applies the current bounds so overrides can lay out their
        /// parts again.
        /// </summary>
        public virtual void UpdateBounds(System.Drawing.Point location, Size proposedSize) => this.Bounds = new Rectangle(location, proposedSize);

        public void UpdateBounds(Rectangle bounds) => this.UpdateBounds(bounds.Location, bounds.Size);

        public void UpdateBounds() => this.UpdateBounds(this.Bounds);

        public ElementViewContext Context { get; private set; }

        /// <summary>
        /// Gets the core.
        /// </summary>
        /// <value>The core.</value>
        public Core Core => this.Context?.Core;

        /// <summary>
        /// Gets the parent.
        /// </summary>
        /// <value>The parent.</value>
        public ElementView Parent => this.Context?.Parent;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected.
        /// </summary>
        /// <value>
        /// <see langword="true" /> if this instance is selected; otherwise, <see langword="false" />.
        /// </value>
        public bool IsSelected
        {
            // The core holds a single selected element, so selecting one view deselects any other.
            get => this.Core?.SelectedElement == this;
            set
            {
                Core core = this.Core;
                // Writes only on a real change. Setting false clears the core's selection rather
                // than choosing another view, and without a core nothing happens.
                if (value != this.IsSelected && core != null)
                {
                    core.SelectedElement = value ? this : null;
                }
            }
        }

        protected internal virtual void OnSelectionStateChanged(EventArgs e) => this.SelectionStateChanged?.Invoke(this, e);

        protected int ProposedHeight
        {
            get
            {
                return this.Property == null ? ProposedHeightFallback : this.Property.PreferredHeight;
            }
        }

        public virtual ElementView NextSibling
        {
            get
            {
                // Found by position in the parent's Children. Null when the parent isn't an
                // ElementsView, has no children list, or this view is the last child.
                if (this.Parent is ElementsView elementsView)
                {
                    var children = elementsView.Children;
                    if (children != null)
                    {
                        int index = children.IndexOf(this) + 1;
                        if ((children.Count > index) && (index >= 0))
                        {
                            return children[index];
                        }
                    }
                }

                return null;
            }
        }

        public virtual ElementView PrevSibling
        {
            get
            {
                if (this.Parent is ElementsView elementsView)
                {
                    var children = elementsView.Children;
                    if (children != null)
                    {
                        // Null for the first child because the index becomes -1, and also when
                        // this view isn't in the list because the index becomes -2.
                        int index = children.IndexOf(this) - 1;
                        if ((index >= 0) && (index < children.Count))
                        {
                            return children[index];
                        }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Gets the property, the items is referring to.
        /// </summary>
        /// <value></value>
        public PropertyContainer Property
        {
            get { return this.Context == null ? null : this.Context.Property; }
        }
        public bool IsHidden { get; set; }
        public ButtonBorderStyle SelectionBordeStyle { get; set; }

        public IRawElementProviderFragment UIAutomationProvider
        {
            get
            {
                // Lazily created on first access and cached for the lifetime of the view.
                return this.automationProvider ?? (this.automationProvider = UIAutomation.BaseProvider.CreateProvider(this));
            }
        }

        protected virtual void DrawContent(PaintEventArgs e)
        {
        }

        protected virtual void DrawBackground(PaintEventArgs e)
        {
            // Empty bounds paint nothing, not even the search highlight.
            if (!this.Bounds.Equals(Rectangle.Empty))
            {
                using (var brush = new SolidBrush(this.BackgroundColor))
                {
                    e.Graphics.FillRectangle(brush, this.Bounds);
                }

                // Drawn after the fill so the highlight lies on top; the base version draws
                // nothing.
                this.DrawSearchHighlightBackground(e);
            }
        }

        protected virtual void DrawSearchHighlightBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        /// Defaults to this view's own Matching flag, which the search bar sets.
        /// </summary>
        internal virtual bool ElementIsSearchHighlighted => this.Matching;

        internal virtual bool GlyphIsSearchHighlighted => false;

        protected virtual void DrawBorder(PaintEventArgs e)
        {
            if (!this.Bounds.IsEmpty && (e != null))
            {
                e.Graphics.DrawRectangle(SystemPens.Control, this.Bounds);
            }
        }

        internal virtual void DrawSelectionBorder(PaintEventArgs e, bool enqueueIntoAdornerList = true)
        {
            // With the default true, the view is only queued on the core's selection-border list;
            // only a call with false actually paints.
            if (enqueueIntoAdornerList)
            {
                this.Core?.AddToSelectionBorderDrawingList(this);
            }
            else
            {
                if (!this.Bounds.IsEmpty && (e != null))
                {
                    switch (this.SelectionBordeStyle)
                    {
                        case ButtonBorderStyle.None:
                            {
                                break;
                            }
                        case ButtonBorderStyle.Dotted:
                        case ButtonBorderStyle.Dashed:
                        case ButtonBorderStyle.Inset:
                        case ButtonBorderStyle.Outset:
                            {
                                // Grows the rectangle by one pixel so that
                                // ControlPaint.DrawBorder, which stays inside its rectangle,
                                // reaches the same right and bottom edge that DrawRectangle
                                // covers.
                                int addsize = 1;
                                Rectangle adjusted = this.Bounds;
                                adjusted.Width += addsize;
                                adjusted.Height += addsize;
                                ControlPaint.DrawBorder(e.Graphics, adjusted, SystemColors.ControlText, this.SelectionBordeStyle);
                                break;
                            }
                        case ButtonBorderStyle.Solid:
                            {
                                // Solid draws with the same Control pen as DrawBorder rather than
                                // with ControlText.
                                e.Graphics.DrawRectangle(SystemPens.Control, this.Bounds);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Each layer paints over the previous one. The selection border comes last so it stays
        /// visible, though by default it is only queued here and drawn later by the core.
        /// </summary>
        internal void Draw(PaintEventArgs e)
        {
            this.DrawBackground(e);
            this.DrawContent(e);
            this.DrawBorder(e);

            if (this.IsSelected)
            {
                this.DrawSelectionBorder(e);
            }
        }

        /// <summary>
        /// Gets the contexte menu.
        /// </summary>
        /// <param name="p">The point in screen coordinates.</param>
        /// <returns></returns>
        public virtual ContextMenuStrip GetContexteMenu(System.Drawing.Point p)
        {
            return null;
        }

        /// <summary>
        /// Gets the contexte menu and position out point in screen coordinates.
        /// </summary>
        /// <param name="p">The screen coordinates space point.</param>
        /// <returns></returns>
        public ContextMenuStrip GetContexteMenuAndPosition(out System.Drawing.Point p)
        {
            // Uses the top-left corner of Bounds as the menu point and passes it unchanged to
            // GetContexteMenu, which returns null in this base class.
            p = this.Bounds.Location;
            return this.GetContexteMenu(p);
        }

        /// <summary>
        /// With a property, the hash is the property's hash XOR the runtime type's hash, so two
        /// views of the same type over the same property share a hash code. Without a property, the
        /// object hash is used.
        /// </summary>
        public override int GetHashCode()
        {
            PropertyContainer property = this.Property;
            if (property != null)
            {
                return property.GetHashCode() ^ this.GetType().GetHashCode();
            }

            return base.GetHashCode();
        }

        /// <summary>
        /// A key was pressed.
        /// </summary>
        /// <param name="e">The <see cref="KeyEventArgs"></see> instance containing the event data.</param>
        public virtual void OnKeyDown(KeyEventArgs e)
        {
            // Selecting before raising KeyDown means handlers already see this view as the core's
            // selected element.
            Core core = this.Core;
            if (core != null)
            {
                core.SelectedElement = this;
            }

            EventHandler<KeyEventArgs> handler = this.KeyDown;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnKeyPress(KeyPressEventArgs e)
        {
            EventHandler<KeyPressEventArgs> handler = this.KeyPress;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnKeyUp(KeyEventArgs e)
        {
            EventHandler<KeyEventArgs> handler = this.KeyUp;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseClick(MouseEventArgs e)
        {
            EventHandler<MouseEventArgs> handler = this.MouseClick;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseDoubleClick(MouseEventArgs e)
        {
            EventHandler<MouseEventArgs> handler = this.MouseDoubleClick;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseDown(MouseEventArgs e)
        {
            // As in OnKeyDown, the view becomes selected before the MouseDown handlers run.
            Core core = this.Core;
            if (core != null)
            {
                core.SelectedElement = this;
            }

            EventHandler<MouseEventArgs> handler = this.MouseDown;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseEnter(EventArgs e)
        {
            EventHandler<EventArgs> handler = this.MouseEnter;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseLeave(EventArgs e)
        {
            EventHandler<EventArgs> handler = this.MouseLeave;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseMove(MouseEventArgs e)
        {
            EventHandler<MouseEventArgs> handler = this.MouseMove;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnMouseUp(MouseEventArgs e)
        {
            EventHandler<MouseEventArgs> handler = this.MouseUp;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public virtual void OnBoundsChanged(EventArgs e)
        {
            EventHandler handler = this.BoundsChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Returns this view when the point lies in Bounds, otherwise null; containers override
        /// this to search their children.
        /// </summary>
        public virtual ElementView QueryHitPoint(int x, int y)
        {
            return this.Bounds.Contains(x, y) ? this : null;
        }

        public virtual void Dispose()
        {
        }

        internal void Invalidate()
        {
            // Repaints only this view's rectangle, and only when a core exists.
            this.Core?.Invalidate(this.Bounds);
        }

        internal virtual void Update()
        {
        }

        internal void DrawString(PaintEventArgs e, string text)
        {
            // Uses the full Bounds and the plain background, without the search highlight.
            this.DrawString(e, text, this.Bounds, this.ForegroundColor, this.BackgroundColor);
        }

        internal void DrawString(PaintEventArgs e, string text, Rectangle bounds, System.Drawing.Color foregroundColor, System.Drawing.Color backgroundColor)
        {

            // Without a font nothing is drawn.
            Font font = this.TextFont;
            if (font == null)
            {
                return;
            }

            // Moves the text one pixel down while leaving the height unchanged.
            bounds.Y += 1;

            if (!FontHeightBuffer.TryGetValue(font, out int fontHeight))
            {
                fontHeight = font.Height;
                FontHeightBuffer.Add(font, fontHeight);
            }

            // Margins scale with the font height. Example: a 13-pixel font gives 13 / 6 ≈ 2.17, so
            // 3 pixels on the left and ceil(3.25) = 4 on the right, making the text area 7 pixels
            // narrower.
            float cellBorderWidthMargin = fontHeight / 6.0f;

            int marginWidthLeft = (int)Math.Ceiling(cellBorderWidthMargin);
            int marginWidthRight = (int)Math.Ceiling(cellBorderWidthMargin * 1.5f);
            bounds.X += marginWidthLeft;
            bounds.Width -= marginWidthLeft + marginWidthRight;

            UIAppearance appearance = this.UIAppearance;
            // A custom format goes through Graphics.DrawString. Otherwise Renderer.DrawString
            // receives bounds shifted by hand by the Graphics translation, together with the
            // background color and whether the property has a custom cell height.
            if ((appearance != null) && (appearance.StringFormat != null))
            {
                using (var brush = new SolidBrush(foregroundColor))
                {
                    e.Graphics.DrawString(text, font, brush, bounds, appearance.StringFormat);
                }
            }
            else
            {
                bounds.X += (int)e.Graphics.Transform.OffsetX;
                bounds.Y += (int)e.Graphics.Transform.OffsetY;
                Renderer.DrawString(e.Graphics, bounds, text, foregroundColor, backgroundColor, font, this.Property?.CustomCellHeightAvailable == true);
            }
        }

        internal void DrawString(PaintEventArgs e, string text, Rectangle bounds)
        {
            this.DrawString(e, text, bounds, this.ForegroundColor, this.TextBackgroundColor);
        }

        public override string ToString()
        {
            return (this.Property == null) ? base.ToString() : $"{this.GetType()} {this.Property.DisplayName} {this.Bounds}";
        }

        public virtual string Path
        {
            get
            {
                // Built recursively from the root down. Example: a parent whose path is Size and a
                // child whose PathElementName is Width give Size.Width. A hidden or property-less
                // view adds no segment of its own, so no extra dot appears.
                StringBuilder sb = new StringBuilder();
                ElementView parent = this.Parent;
                if (parent != null)
                {
                    sb.Append(parent.Path);
                }

                if (!this.IsHidden && (this.Property != null))
                {
                    if (sb.Length != 0)
                    {
                        sb.Append(".");
                    }

                    sb.Append(this.PathElementName);
                }

                return sb.ToString();
            }
        }

        public string PathElementName
        {
            get
            {
                // Empty when there is no property or its name is null.
                return this.Property?.PathElementName ?? string.Empty;
            }
        }

        public virtual void Focus()
        {
        }

        public virtual List<ISearchBarSearchItem> Items => null;

        public virtual bool Matching { get; set; }

        public virtual object SearchTarget => this;

        /// <summary>
        /// Recursive: true when any item is Matching, or when any item that is itself an
        /// ElementView has matching items further down. False when Items is null.
        /// </summary>
        internal bool HasMatchingItems => this.Items != null && (this.Items.Any(item => item?.Matching == true) || this.Items.OfType<ElementView>().Any(item => item?.HasMatchingItems == true));

        /// <summary>
        /// Is this element not visible because of the current filter setting?
        /// </summary>
        internal virtual bool IsFiltered => false;
    }
}
