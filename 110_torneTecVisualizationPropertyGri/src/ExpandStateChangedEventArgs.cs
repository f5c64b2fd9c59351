/*
 * Event data carrying a single expand-state flag, fixed once at construction.
 */
using System;

namespace torneTec.Visualization.PropertyGrid
{
    public class ExpandStateChangedEventArgs : EventArgs
    {
        public ExpandStateChangedEventArgs(bool isExpanded)
        {
            this.IsExpanded = isExpanded;
        }

        public bool IsExpanded { get; private set; }
    }
}
