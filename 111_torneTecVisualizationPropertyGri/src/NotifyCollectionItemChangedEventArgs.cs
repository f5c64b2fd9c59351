using System.ComponentModel;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Class to provide data for a notify collection item changed event.
    /// </summary>
    public class NotifyCollectionItemChangedEventArgs : PropertyChangedEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NotifyCollectionItemChangedEventArgs"/> class.
        /// </summary>
        /// <param name="propertyName">Name of the collection.</param>
        /// <param name="item">Item inside the collection that changed.</param>
        public NotifyCollectionItemChangedEventArgs(string propertyName, object item)
                : base(propertyName)
        {
            // The base PropertyName holds the collection's name, and Item holds the element that
            // changed. Both are set only here.
            this.Item = item;
        }

        /// <summary>
        /// Gets the changed item of the collection.
        /// </summary>
        public object Item { get; private set; }
    }
}
