/*
 * Event data holding the point where a menu is requested; ContextMenuStrip is the only settable
 * member, so a handler can supply a menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    public class ContextMenuRequiredEventArgs : EventArgs
    {
        public ContextMenuRequiredEventArgs(Point p)
        {
            this.Point = p;
        }

        public ContextMenuStrip ContextMenuStrip { get; set; }

        public Point Point { get; private set; }
    }
}
