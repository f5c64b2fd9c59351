/*
 * Declares a collection of executable entity references whose AddNew takes no short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutableEntityObjectRefCollection: IAutosarObjectCollection<IExecutableEntityObjectRef>
    {
        IExecutableEntityObjectRef AddNew();
    }
}
