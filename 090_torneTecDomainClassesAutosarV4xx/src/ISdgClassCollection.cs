/*
 * An SdgClass collection with a settable short-name indexer and an AddNew whose name may be
 * omitted.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgClassCollection : IAutosarObjectCollection<ISdgClass>
    {
        new ISdgClass this[string shortName]
        {
            get;
            set;
        }
        ISdgClass AddNew(string shortName = null);
    }
}
