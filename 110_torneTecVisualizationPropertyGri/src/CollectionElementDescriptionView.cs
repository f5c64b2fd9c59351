// Missing from the sources; written from CollectionElementView (which creates it for each table row),
// Core and the UI Automation providers: the caption cell at the left of a table row. Where the table
// allows removing rows it shows a remove button at its right edge that removes the row.
namespace torneTec.Visualization.PropertyGrid
{
    using System.Drawing;
    using System.Windows.Forms;

    internal class CollectionElementDescriptionView : ElementDescriptionView
    {
        public CollectionElementDescriptionView(ElementViewContext context)
            : base(context)
        {
        }

        /// <summary>The table row this caption belongs to.</summary>
        internal CollectionElementView CollectionElement => this.Parent as CollectionElementView;

        internal bool IsRemovingSupported => this.CollectionElement?.CollectionView?.Property?.IsRemovingSupported ?? false;

        /// <summary>The square of the remove button at the right edge (empty if rows can't be removed).</summary>
        internal Rectangle RemoveIconBounds
        {
            get
            {
                if (!this.IsRemovingSupported || this.Bounds.IsEmpty)
                {
                    return Rectangle.Empty;
                }

                int size = this.Bounds.Height;
                return new Rectangle(this.Bounds.Right - size, this.Bounds.Y, size, size);
            }
        }

        public override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var row = this.CollectionElement;
            if (e.Button == MouseButtons.Left && row != null && this.RemoveIconBounds.Contains(e.Location))
            {
                row.CollectionView?.RemoveItem(row);
            }
        }

        protected override void DrawContent(PaintEventArgs e)
        {
            base.DrawContent(e);
            var icon = this.RemoveIconBounds;
            if (!icon.IsEmpty)
            {
                var image = Properties.Resources.RemoveImage;
                e.Graphics.DrawImage(image, icon.X + (icon.Width - image.Width) / 2, icon.Y + (icon.Height - image.Height) / 2);
            }
        }
    }
}
