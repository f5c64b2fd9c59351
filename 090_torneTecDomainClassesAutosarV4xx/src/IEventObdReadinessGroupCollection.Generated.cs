/*
 * Declares the collection of readiness groups. Its indexer is get-only and returns
 * IAutosarReferrableObject instead of the element type, so callers must cast the result.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IEventObdReadinessGroupCollection: IAutosarObjectCollection<IEventObdReadinessGroup>
    {
        new torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        IEventObdReadinessGroup AddNew();
    }
}
