/*
 * Top-level container that is always hidden, always expanded and without left margin, drawing its
 * children directly.
 */
namespace torneTec.Visualization.PropertyGrid
{
    using System.Windows.Forms;

    /// <summary>
    /// The main item class
    /// </summary>
    internal class RootElementView : ElementsView
    {
        public RootElementView(ElementViewContext context)
            : base(context)
        {
            this.IsHidden = true;
        }

        internal override int LeftMargin => 0;

        internal override bool IsExpanded => true;

        protected override void DrawContent(PaintEventArgs e)
        {
            if (this.IsExpanded)
            {
                foreach (ElementView child in this.Children)
                {
                    // Without a core, or with LimitedRedraw set, only children intersecting the
                    // clip are drawn; every child is drawn only when LimitedRedraw is false.
                    if (this.Core?.LimitedRedraw == false || e.ClipRectangle.IntersectsWith(child.Bounds))
                    {
                        child.Draw(e);
                    }
                }
            }
        }
    }
}
