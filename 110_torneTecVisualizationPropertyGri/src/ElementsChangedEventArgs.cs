/*
 * Event data naming the property whose elements changed, fixed once at construction.
 */
using System;

namespace torneTec.Visualization.PropertyGrid
{
    public class ElementsChangedEventArgs : EventArgs
    {
        public ElementsChangedEventArgs(string propertyName)
        {
            this.PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }
}
