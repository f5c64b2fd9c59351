using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    ///   ArPackage collection
    /// </summary>
    public interface GalroDorPackageCollection : IAutosarObjectCollection<GalroDorPackage>, IList<GalroDorPackage>, ICollection<GalroDorPackage>, IEnumerable<GalroDorPackage>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {

        /// <summary>
        /// Indexer for ArPackage collection.
        /// </summary>
        /// <value>
        /// Collection element
        /// </value>
        /// <param name="shortName">Short name</param>
        GalroDorPackage this[string shortName] {
            // Looks up a package by its short name, unlike the integer indexer inherited from
            // IList.
            get;
            // The setter uses the same short-name key, so the key is expected to match the
            // assigned package's short name.
            set;
        }

        /// <summary>
        /// Appends a new element of type 'ArPackage' to the end of the collection
        /// </summary>
        /// <param name="shortName">Unique identifier of the collection element</param>
        /// <returns>New <see cref="GalroDorPackage">GalroDorPackage</see> object.</returns>
        GalroDorPackage AddNew(string shortName = null);

    }
}
