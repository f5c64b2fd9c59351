using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace torneTec.SupportManager.Misc
{
    /// <summary>Helpers for collections.</summary>
    internal static class CollectionExtensions
    {
        /// <summary>Adds the items one by one, in order.</summary>
        internal static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                collection.Add(item);
            }
        }
    }
}
