/*
 * List of checksum references; AddNew takes no name and returns a new reference, and there is no
 * short-name indexer, so entries are reached by position or enumeration.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArtifactChecksumObjectRefCollection : IAutosarObjectCollection<IArtifactChecksumObjectRef>, IList<IArtifactChecksumObjectRef>, ICollection<IArtifactChecksumObjectRef>, IEnumerable<IArtifactChecksumObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        IArtifactChecksumObjectRef AddNew();
    }
}
