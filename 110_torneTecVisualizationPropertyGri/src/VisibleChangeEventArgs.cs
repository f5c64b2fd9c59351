/*
 * Event data carrying a single visibility flag, set once in the constructor.
 */
using System;

namespace torneTec.Visualization.PropertyGrid
{
    public class VisibleChangeEventArgs : EventArgs
    {
        public VisibleChangeEventArgs(bool isVisible)
        {
            this.IsVisible = isVisible;
        }

        public bool IsVisible { get; private set; }
    }
}
