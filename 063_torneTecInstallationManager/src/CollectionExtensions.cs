using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace torneTec.InstallationManager
{
    public static class CollectionExtensions
    {
        /// <summary>Adds the items to the collection in their order.</summary>
        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                collection.Add(item);
            }
        }
    }
}
