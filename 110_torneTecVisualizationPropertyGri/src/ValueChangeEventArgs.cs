/*
 * Event data carrying a new value; IncrementInfo unboxes it to double? when a watched bound
 * changes.
 */
using System;

namespace torneTec.Visualization.PropertyGrid
{
    public class ValueChangeEventArgs : EventArgs
    {
        public ValueChangeEventArgs(object value)
        {
            this.Value = value;
        }

        public object Value { get; private set; }
    }
}
