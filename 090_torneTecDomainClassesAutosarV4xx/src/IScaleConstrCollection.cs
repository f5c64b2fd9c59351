/*
 * A scale-constraint collection with a read-only short-name lookup and an AddNew that takes no
 * name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IScaleConstrCollection : IAutosarObjectCollection<IScaleConstr>
    {
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }
        IScaleConstr AddNew();
    }
}
