/*
 * Collection of PNC mappings with a read-only indexer returning the base referrable type and a
 * parameterless AddNew.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPncMappingCollection : IAutosarObjectCollection<IPncMapping>
    {
        new IAutosarReferrableObject this[string shortName] { get; }
        new IPncMapping AddNew();
    }
}
