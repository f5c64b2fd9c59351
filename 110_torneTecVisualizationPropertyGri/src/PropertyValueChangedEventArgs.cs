/*
 * Event data naming a changed property together with the object it belongs to, both set once in
 * the constructor.
 */
using System;

namespace torneTec.Visualization.PropertyGrid
{
    public class PropertyValueChangedEventArgs : EventArgs
    {
        public PropertyValueChangedEventArgs(object obj, string propertyName)
        {
            this.Object = obj;
            this.PropertyName = propertyName;
        }

        public object Object { get; private set; }
        public string PropertyName { get; private set; }
    }
}
