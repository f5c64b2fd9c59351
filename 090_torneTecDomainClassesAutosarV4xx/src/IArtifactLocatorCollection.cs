/*
 * List of artifact locators addressable by short name through a settable indexer; AddNew accepts
 * an optional short name defaulting to null.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArtifactLocatorCollection : IAutosarObjectCollection<IArtifactLocator>, IList<IArtifactLocator>, ICollection<IArtifactLocator>, IEnumerable<IArtifactLocator>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        IArtifactLocator this[string shortName] { get; set; }

        IArtifactLocator AddNew(string shortName = null);
    }
}
