using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace torneTec.Visualization.Common
{
    /// <summary>
    /// interface for objects that may receive mouse input messages from the IParentWindow object
    /// </summary>
    [ComVisible(false)]
    public interface IMouseInputReceiver
    {
        /// <summary>
        /// Maps a point given by the parent window into this receiver's own coordinates, so
        /// handlers can work in local coordinates. Only right and left button presses have separate
        /// handlers; other buttons arrive through the shared move, up and double-click calls.
        /// </summary>
        Point TransformMouseCoordinates(Point p);
        void OnRButtonDown(MouseEventArgs e);
        void OnLButtonDown(MouseEventArgs e);
        void OnMouseMove(MouseEventArgs e);
        void OnMouseUp(MouseEventArgs e);
        void OnMouseLeave(EventArgs e);
        void OnMouseEnter(EventArgs e);
        void OnMouseDoubleClick(MouseEventArgs e);
    }
}
