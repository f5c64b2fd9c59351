/*
 * Base class for a draggable vertical splitter whose Position is the horizontal centre of its
 * bounds. A left press captures the splitter through Core.CapturedElement. Moving with the left
 * button held recentres it on the mouse X, and releasing clears the capture. UpdateBounds keeps
 * the left edge within the visible bounds inset by MinimumMargin. Every bounds change asks the
 * core to lay out again. Subclasses override the margin, the width and the default position.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// The VerticalSplitterVirtualView class is a virtualview element, which draws a vertical movable splitter.
    /// </summary>
    internal class VerticalSplitterVirtualView : ElementView
    {
        public VerticalSplitterVirtualView(ElementViewContext context) : base(context)
        {
        }

        protected virtual int MinimumMargin { get => 0; }

        /// <summary>
        /// Splitter width in pixels. A width of 8 puts the centre 4 px right of Bounds.X.
        /// </summary>
        protected virtual int DefaultWidth { get => 8; }

        /// <summary>
        /// Null means the splitter has no default, so a reset or a double-click leaves it where it
        /// is.
        /// </summary>
        protected virtual int? DefaultPosition { get => null; }

        protected void ResetToDefaultPosition()
        {
            if (DefaultPosition != null)
            {
                Position = (int)DefaultPosition;
            }
        }

        internal int Position
        {
            get
            {
                // For example, X 196 and width 8 give a position of 200.
                return (Bounds.X + (Bounds.Width / 2));
            }

            set
            {
                if (Core != null)
                {
                    // Builds a DefaultWidth-wide rectangle centred on the value, with unlimited
                    // height. For example, 300 gives X 296. The setter does nothing without a
                    // Core.
                    UpdateBounds(new Rectangle(value - (DefaultWidth / 2), 0, DefaultWidth, int.MaxValue));
                }
            }
        }

        public override void UpdateBounds(Point location, Size proposedSize)
        {
            if (Core != null)
            {
                var position = location.X;
                // The clamp applies to the left edge, not the centre. For example, with visible
                // bounds 0 to 600 and a margin of 40, X is kept between 40 and 560.
                position = System.Math.Max(Core.VisibleBounds.X + MinimumMargin, position);
                position = System.Math.Min(Core.VisibleBounds.Right - MinimumMargin, position);
                location.X = position;
            }

            base.UpdateBounds(location, proposedSize);
        }

        public override void OnMouseEnter(EventArgs e)
        {
            if (Core != null)
            {
                Core.Cursor = Cursors.VSplit;
            }

            base.OnMouseEnter(e);
        }

        public override void OnMouseDown(MouseEventArgs e)
        {
            if (Core != null)
            {
                // Only the left button captures the splitter, so other buttons do not start a
                // drag.
                if (e.Button == MouseButtons.Left)
                {
                    Core.CapturedElement = this;
                }
            }

            base.OnMouseDown(e);
        }

        public override void OnMouseMove(MouseEventArgs e)
        {
            if (Core != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // The splitter follows the mouse only while it holds the capture, and it
                    // treats e.X as the new centre.
                    if (Core.CapturedElement == this)
                    {
                        UpdateBounds(new Rectangle(e.X - (DefaultWidth / 2), 0, DefaultWidth, int.MaxValue));
                    }
                }
            }

            base.OnMouseMove(e);
        }

        public override void OnMouseUp(MouseEventArgs e)
        {
            if (Core != null)
            {
                // A release clears the capture only if this splitter holds it, leaving any other
                // element's capture in place.
                if (Core.CapturedElement == this)
                {
                    Core.CapturedElement = null;
                }
            }

            base.OnMouseUp(e);
        }

        public override void OnMouseLeave(EventArgs e)
        {
            if (Core != null)
            {
                Core.Cursor = Cursors.Default;
            }

            base.OnMouseLeave(e);
        }

        public override void OnMouseDoubleClick(MouseEventArgs e)
        {
            ResetToDefaultPosition();

            base.OnMouseDoubleClick(e);
        }

        public override void OnBoundsChanged(EventArgs e)
        {
            if (Core != null)
            {
                // The core re-lays out before the base notification runs, so the rows use the new
                // splitter position.
                Core.UpdateInternalBounds(false);
            }

            base.OnBoundsChanged(e);
        }
    }
}
