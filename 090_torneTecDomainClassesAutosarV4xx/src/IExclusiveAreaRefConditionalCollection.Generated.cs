/*
 * Declares the collection of conditional exclusive area entries. Its get-only indexer returns
 * IAutosarReferrableObject instead of the element type, so callers must cast the result.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExclusiveAreaRefConditionalCollection: IAutosarObjectCollection<IExclusiveAreaRefConditional>
    {
        new torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        IExclusiveAreaRefConditional AddNew();
    }
}
