/*
 * Event data for a column width change: the column index plus its new and previous relative
 * positions. The constructor takes the new position before the previous one.
 */
using System;

namespace torneTec.Visualization.PropertyGrid
{
    public class ColumnWidthChangedEventArgs : EventArgs
    {
        public ColumnWidthChangedEventArgs(int index, int relativePosition, int previousRelativePosition)
        {
            this.OldRelativePosition = previousRelativePosition;
            this.NewRelativePosition = relativePosition;
            this.Index = index;
        }

        public int Index { get; private set; }

        public int NewRelativePosition { get; private set; }

        public int OldRelativePosition { get; private set; }
    }
}
