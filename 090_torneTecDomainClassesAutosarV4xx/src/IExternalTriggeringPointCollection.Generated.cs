/*
 * Declares the collection of triggering points. Its get-only indexer returns
 * IAutosarReferrableObject instead of the element type, so callers must cast the result.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExternalTriggeringPointCollection: IAutosarObjectCollection<IExternalTriggeringPoint>
    {
        new torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        IExternalTriggeringPoint AddNew();
    }
}
