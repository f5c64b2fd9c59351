/*
 * Declares a collection of execution dependencies; it has no short-name indexer, and AddNew takes
 * no name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutionDependencyCollection: IAutosarObjectCollection<IExecutionDependency>
    {
        IExecutionDependency AddNew();
    }
}
