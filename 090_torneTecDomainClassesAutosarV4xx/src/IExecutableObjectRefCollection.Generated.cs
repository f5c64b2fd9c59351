/*
 * Declares a collection of executable references whose AddNew takes no short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutableObjectRefCollection: IAutosarObjectCollection<IExecutableObjectRef>
    {
        IExecutableObjectRef AddNew();
    }
}
