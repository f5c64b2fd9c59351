/*
 * Index-addressable list of IAtpBlueprintObjectRef items; AddNew hands back an element of that
 * interface for the caller to fill in.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAtpBlueprintObjectRefCollection : IAutosarObjectCollection<IAtpBlueprintObjectRef>, IList<IAtpBlueprintObjectRef>, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        IAtpBlueprintObjectRef AddNew();
    }
}
