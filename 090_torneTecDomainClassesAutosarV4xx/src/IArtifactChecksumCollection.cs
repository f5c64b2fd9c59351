/*
 * List of artifact checksums addressable by short name through a settable indexer; AddNew accepts
 * an optional short name defaulting to null.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArtifactChecksumCollection : IAutosarObjectCollection<IArtifactChecksum>, IList<IArtifactChecksum>, ICollection<IArtifactChecksum>, IEnumerable<IArtifactChecksum>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        IArtifactChecksum this[string shortName] { get; set; }

        IArtifactChecksum AddNew(string shortName = null);
    }
}
