/*
 * Declares a collection of nesting orders keyed by short name. The optional shortName of AddNew
 * defaults to null when the caller leaves it out.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExclusiveAreaNestingOrderCollection: IAutosarObjectCollection<IExclusiveAreaNestingOrder>
    {
        new IExclusiveAreaNestingOrder this[string shortName] { get; set; }

        IExclusiveAreaNestingOrder AddNew(string shortName = null);
    }
}
