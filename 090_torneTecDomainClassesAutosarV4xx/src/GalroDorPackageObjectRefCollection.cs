using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    ///   ArPackageObjectRef collection
    /// </summary>
    public interface GalroDorPackageObjectRefCollection : IAutosarObjectCollection<GalroDorPackageObjectRef>, IList<GalroDorPackageObjectRef>, ICollection<GalroDorPackageObjectRef>, IEnumerable<GalroDorPackageObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {

        /// <summary>
        /// Appends a new element of type 'ArPackageObjectRef' to the end of the collection
        /// </summary>
        /// <returns>New <see cref="GalroDorPackageObjectRef">ArPackageObjectRef</see> object.</returns>
        new GalroDorPackageObjectRef AddNew();

    }
}
