/*
 * Typed list of event references that combines the generic IList contract with the Autosar
 * collection interfaces. It adds AddNew, which takes no arguments and returns an
 * IAbstractEventObjectRef.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractEventObjectRefCollection : IAutosarObjectCollection<IAbstractEventObjectRef>, IList<IAbstractEventObjectRef>, ICollection<IAbstractEventObjectRef>, IEnumerable<IAbstractEventObjectRef>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        IAbstractEventObjectRef AddNew();
    }
}
