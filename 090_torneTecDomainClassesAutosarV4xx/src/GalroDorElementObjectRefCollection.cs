using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    ///   ArElementObjectRef collection
    /// </summary>
    public interface GalroDorElementObjectRefCollection : IAutosarObjectCollection<GalroDorElementObjectRef>, IList<GalroDorElementObjectRef>, ICollection<GalroDorElementObjectRef>, IEnumerable<GalroDorElementObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {

        /// <summary>
        /// Appends a new element of type 'ArElementObjectRef' to the end of the collection
        /// </summary>
        /// <returns>New <see cref="GalroDorElementObjectRef">ArElementObjectRef</see> object.</returns>
        new GalroDorElementObjectRef AddNew();

    }
}
