/*
 * Declares a collection of exclusive area references whose AddNew takes no short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExclusiveAreaObjectRefCollection: IAutosarObjectCollection<IExclusiveAreaObjectRef>
    {
        IExclusiveAreaObjectRef AddNew();
    }
}
