/*
 * An Sdg collection with a read-only short-name lookup and a parameterless AddNew.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgCollection : IAutosarObjectCollection<ISdg>
    {
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }
        ISdg AddNew();
    }
}
