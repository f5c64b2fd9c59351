/*
 * A collection of runnable-entity arguments that adds only a parameterless AddNew.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRunnableEntityArgumentCollection : IAutosarObjectCollection<IRunnableEntityArgument>
    {
        IRunnableEntityArgument AddNew();
    }
}
