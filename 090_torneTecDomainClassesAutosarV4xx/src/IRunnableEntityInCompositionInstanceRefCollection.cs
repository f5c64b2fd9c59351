/*
 * A collection of runnable-entity instance references with a read-only short-name lookup and a
 * parameterless AddNew.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRunnableEntityInCompositionInstanceRefCollection : IAutosarObjectCollection<IRunnableEntityInCompositionInstanceRef>
    {
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }
        IRunnableEntityInCompositionInstanceRef AddNew();
    }
}
