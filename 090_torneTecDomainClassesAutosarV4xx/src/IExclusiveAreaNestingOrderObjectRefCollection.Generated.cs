/*
 * Declares a collection of nesting order references whose AddNew takes no short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExclusiveAreaNestingOrderObjectRefCollection: IAutosarObjectCollection<IExclusiveAreaNestingOrderObjectRef>
    {
        IExclusiveAreaNestingOrderObjectRef AddNew();
    }
}
