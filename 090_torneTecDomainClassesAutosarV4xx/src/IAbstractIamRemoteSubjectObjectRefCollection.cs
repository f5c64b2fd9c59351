/*
 * List of remote IAM subject references exposed through IList, ICollection and IEnumerable alike,
 * plus AddNew, which takes no arguments and returns an IAbstractIamRemoteSubjectObjectRef.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractIamRemoteSubjectObjectRefCollection : IAutosarObjectCollection<IAbstractIamRemoteSubjectObjectRef>, IList<IAbstractIamRemoteSubjectObjectRef>, ICollection<IAbstractIamRemoteSubjectObjectRef>, IEnumerable<IAbstractIamRemoteSubjectObjectRef>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        IAbstractIamRemoteSubjectObjectRef AddNew();
    }
}
