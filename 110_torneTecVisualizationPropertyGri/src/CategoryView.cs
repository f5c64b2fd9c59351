// The category rows of the grid and the activation row. Missing from the sources; written from Core
// (InitializeView, the layout and expand code), ExpandStateInfo and ExpandableElementView, which use
// them.
namespace torneTec.Visualization.PropertyGrid
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>The context of a category row: the grid, its root item as parent and the category's name.</summary>
    internal class CategoryViewContext : ElementViewContext
    {
        public CategoryViewContext(Core core, string name)
            : base(core, core?.RootItem, null)
        {
            this.Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// A category: a header row with an expand glyph and the category's name, and the properties of
    /// the category below it.
    /// </summary>
    internal class CategoryView : ElementsView, IComparable<CategoryView>
    {
        public CategoryView(CategoryViewContext context)
            : base(context)
        {
            this.Name = context.Name;
        }

        public string Name { get; }

        /// <summary>The category holds a property marked with <see cref="QuickAccessAttribute"/>.</summary>
        public bool IsQuickAccess { get; set; }

        /// <summary>The index that the category's properties give it (null: sorted by name).</summary>
        public int? SortOrder { get; set; }

        public override string Path => this.Name;

        protected override int HeaderHeight => this.Core?.DefaultElementHeight ?? 0;

        public int CompareTo(CategoryView other)
        {
            if (other == null)
            {
                return 1;
            }

            // Quick access first, then categories with an index by index, then the others by name.
            if (this.IsQuickAccess != other.IsQuickAccess)
            {
                return this.IsQuickAccess ? -1 : 1;
            }

            if (this.SortOrder.HasValue != other.SortOrder.HasValue)
            {
                return this.SortOrder.HasValue ? -1 : 1;
            }

            if (this.SortOrder.HasValue && this.SortOrder.Value != other.SortOrder.Value)
            {
                return this.SortOrder.Value.CompareTo(other.SortOrder.Value);
            }

            return string.Compare(this.Name, other.Name, StringComparison.CurrentCulture);
        }

        public override ElementView QueryHitPoint(int x, int y)
        {
            if (!this.Bounds.Contains(x, y))
            {
                return null;
            }

            if (this.IsExpanded && !this.HeaderBounds.Contains(x, y))
            {
                foreach (var child in this.Children)
                {
                    var hit = child.QueryHitPoint(x, y);
                    if (hit != null)
                    {
                        return hit;
                    }
                }
            }

            return this;
        }

        public override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (this.HeaderBounds.Contains(e.Location) && (e.Clicks > 1 || e.X < this.HeaderBounds.X + this.HeaderBounds.Height))
            {
                this.ToggleExpandState();
            }
        }

        protected override void DrawContent(PaintEventArgs e)
        {
            var header = this.HeaderBounds;
            if (!header.IsEmpty)
            {
                e.Graphics.FillRectangle(SystemBrushes.Control, header);
                var glyph = new Rectangle(header.X, header.Y, header.Height, header.Height);
                Renderer.DrawGlyph(e.Graphics, glyph, this.IsExpanded, this.IsSelected);
                var text = new Rectangle(glyph.Right, header.Y, Math.Max(0, header.Width - glyph.Width), header.Height);
                using (var font = new Font(this.TextFont, FontStyle.Bold))
                {
                    Renderer.DrawString(e.Graphics, text, this.Name, this.IsSelected ? SystemColors.HighlightText : SystemColors.ControlText,
                        this.IsSelected ? SystemColors.Highlight : SystemColors.Control, font);
                }
            }

            if (this.IsExpanded)
            {
                foreach (var child in this.Children)
                {
                    if (this.Core?.LimitedRedraw == false || e.ClipRectangle.IntersectsWith(child.Bounds))
                    {
                        child.Draw(e);
                    }
                }
            }
        }

        private void ToggleExpandState()
        {
            if (this.IsExpanded)
            {
                this.Collapse();
            }
            else
            {
                this.Expand();
            }
        }
    }

    /// <summary>The categories of the grid, found by name.</summary>
    internal class CategoryViewCollection : List<CategoryView>
    {
        private readonly Core core;

        public CategoryViewCollection(Core core)
        {
            this.core = core;
        }

        /// <summary>The category of the name (properties without category go to the default one).</summary>
        public CategoryView this[string name]
        {
            get
            {
                if (string.IsNullOrEmpty(name))
                {
                    name = Properties.Resources.CATEGORY_DISPLAYNAME_MISC;
                }

                return this.FirstOrDefault(c => c.Name == name);
            }
        }
    }

    /// <summary>
    /// The row above the categories for selected objects that can be switched active or inactive:
    /// a check box that shows and sets <see cref="IActivatable.IsActive"/> of all of them.
    /// </summary>
    internal class ActivatableElementView : ElementView
    {
        public ActivatableElementView(ElementViewContext context)
            : base(context)
        {
        }

        private IEnumerable<IActivatable> Activatables =>
            this.Core?.SelectedObjects?.OfType<IActivatable>().Where(a => a.IsActiveStateAccessible) ?? Enumerable.Empty<IActivatable>();

        public override void UpdateBounds(Point location, Size proposedSize)
        {
            proposedSize.Height = this.Core?.DefaultElementHeight ?? proposedSize.Height;
            base.UpdateBounds(location, proposedSize);
        }

        public override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var activatables = this.Activatables.ToList();
            if (activatables.Count > 0)
            {
                bool active = !activatables.All(a => a.IsActive);
                activatables.ForEach(a => a.IsActive = active);
                this.Core?.Invalidate();
            }
        }

        protected override void DrawContent(PaintEventArgs e)
        {
            var activatables = this.Activatables.ToList();
            var box = new Rectangle(this.Bounds.X + 2, this.Bounds.Y + (this.Bounds.Height - 13) / 2, 13, 13);
            var state = activatables.Count > 0 && activatables.All(a => a.IsActive)
                ? ButtonState.Checked
                : ButtonState.Normal;
            ControlPaint.DrawCheckBox(e.Graphics, box, state | ButtonState.Flat);
        }
    }
}
