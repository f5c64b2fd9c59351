/*
 * Main name/value splitter for the grid. It stays at least 40 px from each edge of the visible
 * area and snaps back to half the visible width whenever the core's visibility changes or the
 * splitter is double-clicked.
 */
namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// The MainSplitterVirtualView class defines the main vertical splitter for the main virtual view collection.
    /// </summary>
    internal class MainSplitterVirtualView : VerticalSplitterVirtualView
    {
        public MainSplitterVirtualView(ElementViewContext context) : base(context)
        {
            if (context != null && context.Core != null)
            {
                // Every change to the core's Visible property recentres the splitter, discarding
                // any position the user dragged to.
                context.Core.VisibleChanged += (sender, e) => ResetToDefaultPosition();
            }
        }

        protected override int MinimumMargin { get => 40; }

        protected override int? DefaultPosition
        {
            get
            {
                if (Core != null)
                {
                    // For example, a visible width of 600 gives a default position of 300. Without
                    // a Core it returns null, and a reset then does nothing.
                    return Core.VisibleBounds.Width / 2;
                }

                return null;
            }
        }
    }
}
